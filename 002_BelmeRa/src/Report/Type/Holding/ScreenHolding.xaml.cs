/*
 * Shows one client's holdings as of a chosen date in a grid, and can turn the same criteria into a
 * previewed or emailed report or an Excel export. The HoldingSC object held as the DataContext
 * carries every filter and output setting. The filter combos, the date and DP selectors and the
 * BOID box write into it, and each service call sends it serialized. Picking a client takes two
 * steps: GetBoHoldingSingleAsync fills the cached _Clients list, which ClientDetailsGet filters in
 * memory, and choosing a client then calls GetHoldingReportDataPrintAsync, whose completion fills
 * the grid and the ledger header. Print and mail go through GenerateHoldingSummaryReportAsync; its
 * completion splits the result with HoldingConfig and renders each part in
 * ProcessHoldingTemplates. _Clients set to null means the list must be fetched again, and
 * _ClientPopup records whether the cached list came from a fetch that did not use the typed BOID.
 */
using AppControls;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.ReportConfiguration;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.BLL;

namespace BelmeRa.Report.Type.Holding
{
    public partial class ScreenHolding : BaseControl, IBaseControl
    {
        #region Member variables and properties
        private int _RowIndex;
        private bool _IsCompanyClosed;
        private bool _IsFirstTime;
        private ListContainer _ListContainer;

        /// <summary>
        /// Header object bound to layout_HoldingHeader; it is rebuilt or reassigned to Header
        /// whenever the client, balance or valuation setting changes.
        /// </summary>
        private HoldingHeader _OBjHoldingHeader;
        private ReportParameters _ReportParams;
        private CompanySC _SelectedCompany;
        /// <summary>
        /// Report parts built by HoldingConfig from the last preview response; ProcessHolding
        /// renders one report per entry.
        /// </summary>
        private List<ReportServiceResponse> _ReportList;
        private MainReportSrvClient _MainReport;
        /// <summary>
        /// True when the client list is fetched without the typed BOID (broad mode); in that mode
        /// the cached _Clients list is kept and reused instead of being fetched again.
        /// </summary>
        private bool _ClientPopup;
        private MyTextEdit _prevControl;
        private XtraReportPreviewModel _Model;

        //Print/Mail
        private string _Filename = string.Empty;
        /// <summary>
        /// Filled from the string entry of the preview response and passed to the report as a
        /// parameter.
        /// </summary>
        private string _htmlFilter = string.Empty;
        /// <summary>
        /// Recipient address for mailing, taken from the first client-address row of the last
        /// grid-data response; ClearDataGrid empties it so a mail cannot go to the previous client.
        /// </summary>
        private string _htmlLedger = string.Empty;
        /// <summary>
        /// Shared mail envelope; GenerateHoldingSummaryReportAsync refills it before each request
        /// and ProcessHoldingTemplates hands it to the report or to SendMailBLL.
        /// </summary>
        private EmailSC _Email = new EmailSC();
        /// <summary>
        /// Last list returned for the grid, kept after the grid itself is rebound.
        /// </summary>
        private List<vwRptClHoldingReportSC> _TemplatreHoldingList = new List<vwRptClHoldingReportSC>();
        /// <summary>
        /// SMTP settings read from ApplicationSettings once when the control is built; used only on
        /// the direct-PDF mail path.
        /// </summary>
        private SmtpSetting _SmtpSetting = ApplicationSettings.AppSettings[A.cfe94212e3(16927)] as SmtpSetting;

        private List<FamilyMasterSC> _Families
        {
            get;
            set;
        }

        private List<CompanySC> _CompanyDetails
        {
            get;
            set;
        }

        private List<ExchangeMasterSC> _Exchanges
        {
            get;
            set;
        }

        private List<ReportDateSC> _ClosingDates
        {
            get;
            set;
        }

        private List<vwRptReportNoteSC> _ReportNotes
        {
            get;
            set;
        }

        /// <summary>
        /// Cached client list from GetBoHoldingSingleAsync; ClientDetailsGet and
        /// ClientDetailsPopupSet read it without a null check, so they may run only after it has
        /// been filled.
        /// </summary>
        private List<SelectedClientSC> _Clients
        {
            get;
            set;
        }
        /// <summary>
        /// Uses the DataContext as storage so XAML bindings and code share one object; the getter
        /// returns null if the DataContext holds any other type.
        /// </summary>
        public HoldingSC HoldingSC { get { return DataContext as HoldingSC; } set { DataContext = value; } }
        #endregion Member variables and properties
        #region Constructor
        /// <summary>
        /// Builds the screen from the caller's criteria; in the designer only InitializeComponent
        /// runs, so every field set below stays null there.
        /// </summary>
        public ScreenHolding(HoldingSC vHoldingSC, List<ReportDateSC> vReportDates, List<GeneralCategorySC> vSortCategories, ref string vFilename)
        {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                _MainReport = ServiceFactory.GetMainReportSrvClient();
                // All four completion handlers are attached before any async call can start, so no
                // response arrives unhandled.
                _MainReport.GetHoldingForPreviewCompleted += new EventHandler<GetHoldingForPreviewCompletedEventArgs>(_MainReportSrvClient_GetHoldingForPreviewCompleted);
                _MainReport.GetHoldingReportDataPrintCompleted += new EventHandler<GetHoldingReportDataPrintCompletedEventArgs>(MainReport_GetHoldingReportDataPrintCompleted);
                _MainReport.GetBoHoldingSingleCompleted += new EventHandler<GetBoHoldingSingleCompletedEventArgs>(MainReport_GetBoHoldingSingleCompleted);
                _MainReport.GetTranStReportZoomCompleted += new EventHandler<GetTranStReportZoomCompletedEventArgs>(MainReport_GetTranStReportZoomCompleted);

                // A fresh HoldingSC copies only the chosen fields, so later edits on this screen
                // do not change the caller's object; output starts as TEXT, and the three select
                // fields take the same values as the first item of each filter combo filled in
                // LoadSortOrderCombo.
                HoldingSC = new HoldingSC
                {
                    NFIRMNUMBER = vHoldingSC.NFIRMNUMBER
                    ,
                    REPORTOUTPUTTYPE = ReportOutputType.TEXT
                    ,
                    DFROMDATE = vHoldingSC.DFROMDATE
                    ,
                    FinancialYear = Company.Current.CFINANCIALYEAR
                    ,
                    DMARKETDATE = vHoldingSC.DMARKETDATE
                    ,
                    SHOWVALUATION = vHoldingSC.SHOWVALUATION
                    ,
                    ShowPledgeHolding = Company.Parameters.CShowPledgeeHolding == A.cfe94212e3(4407) ? true : false
                    ,
                    CPOASELECT = A.cfe94212e3(171093)
                    ,
                    CEASYSELECT = A.cfe94212e3(144603)
                    ,
                    CDIGITALSELECT = A.cfe94212e3(144674)
                    ,
                    IsNewClosingRate = vHoldingSC.IsNewClosingRate
                };

                LoadSortOrderCombo();

                _Families = Data.Families;
                _CompanyDetails = Data.Companies;

                _Filename = vFilename;
                // The sort combo gets the categories from the caller, while the three filter
                // combos are filled in LoadSortOrderCombo above.
                cboSortBy.ItemsSource = vSortCategories;

                _ClosingDates = vReportDates;

                SearchPanel.RowSearchedClicked += SearchPane_ClientRowClicked;

                // FirstOrDefault followed by .NDPID throws if no company in Data.Companies has
                // this firm number.
                HoldingSC.NDPID = Data.Companies.Where(x => x.NFIRMNUMBER == HoldingSC.NFIRMNUMBER).FirstOrDefault().NDPID;
                _OBjHoldingHeader = new HoldingHeader();

                // The BOID validation handler is attached only once the control is loaded; Dispose
                // detaches it.
                Loaded += ScreenHolding_Loaded;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Fills the POA, easy and digital filter combos with three items each, where the display
        /// text and the value are the same string, and selects the first item; the matching
        /// SelectedIndexChanged handlers turn the chosen text into include/exclude flags.
        /// </summary>
        private void LoadSortOrderCombo()
        {
            var CboPOAItemSource = new ComboBoxSource();
            (CboPOAItemSource as IList<ComboBoxData>).Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(171093), CValueMember = A.cfe94212e3(171093) });
            (CboPOAItemSource as IList<ComboBoxData>).Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(171116), CValueMember = A.cfe94212e3(171116) });
            (CboPOAItemSource as IList<ComboBoxData>).Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(171133), CValueMember = A.cfe94212e3(171133) });
            cboPOADetails.ItemsSource = CboPOAItemSource;
            cboPOADetails.SelectedIndex = 0;

            // The easy and digital combos share the same third item, which both handlers treat as
            // "exclude".
            var CboEasyItemSource = new ComboBoxSource();
            (CboEasyItemSource as IList<ComboBoxData>).Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(144603), CValueMember = A.cfe94212e3(144603) });
            (CboEasyItemSource as IList<ComboBoxData>).Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(144630), CValueMember = A.cfe94212e3(144630) });
            (CboEasyItemSource as IList<ComboBoxData>).Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(144649), CValueMember = A.cfe94212e3(144649) });
            cboEasyDetails.ItemsSource = CboEasyItemSource;
            cboEasyDetails.SelectedIndex = 0;

            var CboDigitalItemSource = new ComboBoxSource();
            (CboDigitalItemSource as IList<ComboBoxData>).Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(144674), CValueMember = A.cfe94212e3(144674) });
            (CboDigitalItemSource as IList<ComboBoxData>).Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(144713), CValueMember = A.cfe94212e3(144713) });
            (CboDigitalItemSource as IList<ComboBoxData>).Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(144649), CValueMember = A.cfe94212e3(144649) });
            cboDigitalDetails.ItemsSource = CboDigitalItemSource;
            cboDigitalDetails.SelectedIndex = 0;
        }
        private void ScreenHolding_Loaded(object sender, RoutedEventArgs e)
        {
            txtFilterBoid.Validate += TxtFilterBoid_Validate;
        }
        /// <summary>
        /// Excel action: forces TEXT output and exports the grid view through DevExpress; returns
        /// true so the toolbar goes on.
        /// </summary>
        private bool backstage_PreparingExport()
        {
            HoldingSC.REPORTOUTPUTTYPE = ReportOutputType.TEXT;

            var rptClHoldingReportSCList = new List<vwRptClHoldingReportSC>();
            string strHoldingType = string.Empty;

            var cTemplate = new List<vwRptClHoldingReportSC>();
            (dgvHolding.ItemsSource as List<vwRptClHoldingReportSC>).ForEach(c =>
            {
                if (strHoldingType != c.cHoldingtypeDescription)
                {
                    var vTemplate = new vwRptClHoldingReportSC();
                    vTemplate.cHoldingtypeDescription = c.cHoldingtypeDescription;
                    cTemplate.Add(vTemplate);
                    strHoldingType = c.cHoldingtypeDescription;
                }

                cTemplate.Add(c);
            });

            tableViewMain.ExportToExcel(true);

            return true;
        }
        /// <summary>
        /// Refresh action: checks the layoutPrint fields and, if they are valid, opens client
        /// selection; when they are not valid it shows the validation panel, and the toolbar
        /// receives the same result.
        /// </summary>
        private bool backstage_PreparingPreview()
        {
            HoldingSC.REPORTOUTPUTTYPE = ReportOutputType.TEXT;

            var cIsValid = MyValidationHelper.IsValid(layoutPrint);
            if (cIsValid)
            {
                if (string.IsNullOrWhiteSpace(txtFilterBoid.Text))
                {
                    // With an empty BOID box the screen moves to broad mode; the cache is dropped
                    // only on the switch from narrow mode, so a second refresh in broad mode
                    // reuses the cached list and ClientDetailsLoad opens the search panel without
                    // a service call.
                    if (!_ClientPopup)
                    {
                        _ClientPopup = true;
                        _Clients = null;
                    }
                }

                ClientDetailsLoad(false);
            }
            else
            {
                ValidationPanel.ShowValidationPanel();
            }
            return cIsValid;
        }

        /// <summary>
        /// Print action: narrows the client range to the one shown client, asks for PREVIEW output
        /// and starts the async request; it returns true before any result arrives, and the preview
        /// completion handler clears IsLoading.
        /// </summary>
        private bool backstage_PreparingPrint()
        {
            IsLoading = true;

            // SetCompanyDetails runs first because it resets NSORTORDER to 0 and refills the
            // company fields that the request carries.
            SetCompanyDetails();

            HoldingSC.cHoldnm = A.cfe94212e3(171738);

            HoldingSC.CFROMCLIENTID = HoldingSC.ScreenClientID;
            HoldingSC.CTOCLIENTID = HoldingSC.ScreenClientID;

            HoldingSC.REPORTOUTPUTTYPE = ReportOutputType.PREVIEW;
            HoldingSC.IsClientList = false;
            HoldingSC.CODE = true;

            GenerateHoldingSummaryReportAsync(HoldingSC, null);
            return true;
        }

        /// <summary>
        /// Mail action: refuses with a message when nothing has been bound to the grid yet;
        /// otherwise it sends the same single-client request as Print with EMAIL output.
        /// </summary>
        private bool backstage_PreparingMail()
        {
            if (dgvHolding.ItemsSource == null)
            {
                ShowInformation(A.cfe94212e3(144528));
                return false;
            }

            SetCompanyDetails();

            HoldingSC.cHoldnm = A.cfe94212e3(171738);

            HoldingSC.CFROMCLIENTID = HoldingSC.ScreenClientID;
            HoldingSC.CTOCLIENTID = HoldingSC.ScreenClientID;

            HoldingSC.IsClientList = false;
            HoldingSC.CODE = true;

            IsLoading = true;

            HoldingSC.REPORTOUTPUTTYPE = ReportOutputType.EMAIL;

            GenerateHoldingSummaryReportAsync(HoldingSC, null);
            return true;
        }

        /// <summary>
        /// Makes vClient the shown client: copies it into the screen fields, builds the grid's
        /// print header and the HoldingHeader, then asks for its holdings; a null client does
        /// nothing.
        /// </summary>
        private void ClientDetailsShow(SelectedClientSC vClient)
        {
            if (vClient == null)
            {
                return;
            }

            ClientDetailsSet(vClient);

            HoldingSC.CFROMCLIENTID = HoldingSC.ScreenClientID;
            HoldingSC.CTOCLIENTID = HoldingSC.ScreenClientID;
            HoldingSC.CODE = true;

            // SetCompanyDetails sets _IsFirstTime to true, which GetHoldingData below needs before
            // it will send the request.
            SetCompanyDetails();

            HoldingSC.cHoldnm = A.cfe94212e3(171738);

            var cReportHeader = new StringBuilder();
            // Header text: the company's city/state/pin, a blank line, then three formatted lines
            // with the client ID, name and from-date, each format getting the newline as its
            // second argument.
            cReportHeader.Append(HoldingSC.CCOMPANYCITYSTATEPIN + Environment.NewLine);
            cReportHeader.Append(Environment.NewLine);
            cReportHeader.Append(string.Format(A.cfe94212e3(173214), HoldingSC.ScreenClientID, Environment.NewLine));
            cReportHeader.Append(string.Format(A.cfe94212e3(113830), HoldingSC.ScreenClientName, Environment.NewLine));
            cReportHeader.Append(string.Format(A.cfe94212e3(173255), HoldingSC.DFROMDATE, Environment.NewLine));
            tableViewMain.CustomReportHeader = cReportHeader.ToString();

            _OBjHoldingHeader.ClientBOID = vClient.cClientBoId;
            _OBjHoldingHeader.ClientName = vClient.cClientName;
            // First() throws if the client's branch code is missing from Data.Branches.
            _OBjHoldingHeader.Branch = Data.Branches.Where(t => t.CBRANCHCODE == vClient.cBranchCode).First().CBRANCHNAME;
            // Family and balance are reset so values from the previous client do not carry over;
            // the balance is filled in again when the holdings response arrives.
            _OBjHoldingHeader.Family = null;
            _OBjHoldingHeader.LedgerBalance = 0;

            if (!string.IsNullOrWhiteSpace(vClient.cFamilyCode))
            {
                // A family name is shown only when code, branch and firm all match; otherwise
                // Family stays null.
                var cFamilies = Data.Families.Where(t => t.CFAMILYCODE == vClient.cFamilyCode && t.CBRANCHCODE == vClient.cBranchCode && t.NFIRMNUMBER == HoldingSC.NFIRMNUMBER).ToList();
                if (cFamilies != null && cFamilies.Count > 0)
                {
                    _OBjHoldingHeader.Family = cFamilies.FirstOrDefault().CFAMILYNAME;
                }
            }

            GetHoldingData();

            _IsFirstTime = true;
            layout_HoldingHeader.Header = _OBjHoldingHeader;

            HoldingSC.NDPID = Data.Companies.Where(t => t.NFIRMNUMBER == HoldingSC.NFIRMNUMBER).FirstOrDefault().NDPID;
        }

        /// <summary>
        /// Clears the shown client, the grid, the ledger balance and the mail recipient; it always
        /// returns true.
        /// </summary>
        private bool ClearDataGrid()
        {
            ClientDetailsSet();
            dgvHolding.ItemsSource = null;
            _OBjHoldingHeader.LedgerBalance = 0;
            layout_HoldingHeader.Header = _OBjHoldingHeader;
            _htmlLedger = string.Empty;
            return true;
        }

        private void ClientDetailsSet()
        {
            HoldingSC.ScreenClientID = string.Empty;
            HoldingSC.ScreenClientName = string.Empty;
        }

        private void ClientDetailsSet(SelectedClientSC vClient)
        {
            HoldingSC.ScreenClientID = vClient.cClientBoId;
            HoldingSC.ScreenClientName = vClient.cClientName;
        }

        /// <summary>
        /// Filters the cached _Clients list in memory by firm, then by branch and group when set,
        /// then by family range, the include/exclude flags, no-holding and the address check, and
        /// sorts the result.
        /// </summary>
        private List<SelectedClientSC> ClientDetailsGet()
        {
            var cLocalClients = _Clients.Where(t => t.nFirmnumber == HoldingSC.NFIRMNUMBER).ToList();

            if (!string.IsNullOrWhiteSpace(HoldingSC.CBRANCHCODE))
            {
                cLocalClients = cLocalClients.Where(t => t.cBranchCode == HoldingSC.CBRANCHCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(HoldingSC.CGROUPCODE))
            {
                cLocalClients = cLocalClients.Where(t => t.cGroupCode == HoldingSC.CGROUPCODE).ToList();
            }

            // The family range applies only when both ends are set, with an ordinal compare: from
            // "A" to "C" keeps "B9" and drops "D", and "F10" falls outside "F01" to "F05" because
            // '1' sorts after '0'.
            if (!string.IsNullOrWhiteSpace(HoldingSC.CFROMFAMILYCODE))
            {
                if (!string.IsNullOrWhiteSpace(HoldingSC.CTOFAMILYCODE))
                {
                    cLocalClients = cLocalClients.Where(t => string.Compare(t.cFamilyCode, HoldingSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0
                                                          && string.Compare(t.cFamilyCode, HoldingSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();
                }
            }

            // The combo handlers never set both flags of a pair to true, so at most one filter of
            // each pair narrows the list. The exclude filters keep clients whose field equals one
            // value and the include filters keep the other; for easy, exclude needs both fields to
            // match and include needs either.
            if (HoldingSC != null)
            {
                cLocalClients = HoldingSC.ExcludeDigital ? cLocalClients.Where(t => t.cDigitalStatus == A.cfe94212e3(10297)).ToList() : cLocalClients;
                cLocalClients = HoldingSC.IncludeDigital ? cLocalClients.Where(t => t.cDigitalStatus == A.cfe94212e3(4407)).ToList() : cLocalClients;
                cLocalClients = HoldingSC.ExcludeEasy ? cLocalClients.Where(t => t.cEasiFacility == A.cfe94212e3(10297) && t.cOmitBoHoldingStatement == A.cfe94212e3(10297)).ToList() : cLocalClients;
                cLocalClients = HoldingSC.IncludeEasy ? cLocalClients.Where(t => t.cEasiFacility == A.cfe94212e3(4407) || t.cOmitBoHoldingStatement == A.cfe94212e3(4407)).ToList() : cLocalClients;
                cLocalClients = HoldingSC.ExcludePoa ? cLocalClients.Where(t => t.cClientPOA == A.cfe94212e3(10297)).ToList() : cLocalClients;
                cLocalClients = HoldingSC.IncludePoa ? cLocalClients.Where(t => t.cClientPOA == A.cfe94212e3(4407)).ToList() : cLocalClients;
                // When IsNoholding is false, only clients whose cNoHolding equals the same value
                // the exclude filters test for are kept; when it is true, no-holding clients stay
                // in.
                cLocalClients = HoldingSC.IsNoholding ? cLocalClients : cLocalClients.Where(t => t.cNoHolding == A.cfe94212e3(10297)).ToList();

                if (chkAddressFilter.IsChecked.GetValueOrDefault())
                {
                    // Keeps clients that have a non-blank cPClientAddress1 different from
                    // cClientAddress1.
                    cLocalClients = cLocalClients.Where(t => !string.IsNullOrWhiteSpace(t.cPClientAddress1) && t.cPClientAddress1 != t.cClientAddress1).ToList();
                }
            }

            // Sort order 0 sorts by BOID and 1 by name; any other value keeps the order from the
            // service.
            if (HoldingSC.NSORTORDER == 0)
            {
                cLocalClients = cLocalClients.OrderBy(t => t.cClientBoId).ToList();
            }

            if (HoldingSC.NSORTORDER == 1)
            {
                cLocalClients = cLocalClients.OrderBy(t => t.cClientName).ToList();
            }

            return cLocalClients;
        }

        /// <summary>
        /// Single throws unless exactly one company has the firm number. The call also resets
        /// NSORTORDER to 0 and sets _IsFirstTime, so it changes later sorting and enables
        /// GetHoldingData.
        /// </summary>
        private void SetCompanyDetails()
        {
            _SelectedCompany = Data.Companies.Single(t => t.NFIRMNUMBER == HoldingSC.NFIRMNUMBER);
            HoldingSC.SetCompany(_SelectedCompany);
            HoldingSC.CODE = true;
            HoldingSC.NSORTORDER = 0;
            HoldingSC.cHoldnm = A.cfe94212e3(171738);
            _IsFirstTime = true;
            HoldingSC.IsBranchLogin = ModuleHelper.IsBranchLogin;
            HoldingSC.UserName = User.Current.LoginName;
            HoldingSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == A.cfe94212e3(4407) ? true : false;
        }

        /// <summary>
        /// Fills the mail envelope, with the client ID as attachment name and _htmlLedger as
        /// recipient or a default value when it is null, then sends the serialized HoldingSC
        /// property; the response is handled in _MainReportSrvClient_GetHoldingForPreviewCompleted.
        /// </summary>
        private void GenerateHoldingSummaryReportAsync(HoldingSC vHoldingSC, EmailSC vMailSC = null)
        {
            _Email.EmailAttachment = HoldingSC.CFROMCLIENTID;
            _Email.EmailAddressTo = _htmlLedger == null ? A.cfe94212e3(7757) : _htmlLedger;
            _Email.EmailSubject = A.cfe94212e3(173336);

            _MainReport.GetHoldingForPreviewAsync(Decompressor.Serialize(HoldingSC), null);
        }

        /// <summary>
        /// Builds an RptClientHolding for one report part, fills its named parameters from
        /// HoldingSC, the selected company and Company.Parameters, and then either exports a PDF
        /// and mails it at once or wraps it in a ReportModel.
        /// </summary>
        private void ProcessHoldingTemplates(List<ReportHoldingSC> vHoldingList, EmailSC vMailSC = null)
        {
            var rptClHolding = new RptClientHolding();
            rptClHolding.Parameters[A.cfe94212e3(114781)].Value = HoldingSC;
            rptClHolding.Parameters[A.cfe94212e3(136799)].Value = HoldingSC.DFROMDATE.GetString();
            rptClHolding.Parameters[A.cfe94212e3(136826)].Value = HoldingSC.DMARKETDATE.GetString();
            rptClHolding.Parameters[A.cfe94212e3(136851)].Value = HoldingSC.NLedgerBalance;
            rptClHolding.Parameters[A.cfe94212e3(172560)].Value = HoldingSC.PAGESKIP;
            rptClHolding.Parameters[A.cfe94212e3(136874)].Value = HoldingSC.NShowValue;
            rptClHolding.Parameters[A.cfe94212e3(143829)].Value = HoldingSC.NClientList;
            // _SelectedCompany must already be set by SetCompanyDetails; every caller path in this
            // control sets it before the request.
            rptClHolding.Parameters[A.cfe94212e3(114365)].Value = _SelectedCompany.CCOMPANYNAME.ToUpper();
            rptClHolding.Parameters[A.cfe94212e3(114235)].Value = _SelectedCompany.CADDRESS1.Trim();
            rptClHolding.Parameters[A.cfe94212e3(114264)].Value = _SelectedCompany.CADDRESS2;
            rptClHolding.Parameters[A.cfe94212e3(114293)].Value = _SelectedCompany.CADDRESS3;
            rptClHolding.Parameters[A.cfe94212e3(114322)].Value = _SelectedCompany.CCOMPANYCITYSTATEPIN;

            // Contact line: each non-blank trimmed field is wrapped in its label and a separator,
            // and blank fields are skipped; a null field makes Trim throw.
            rptClHolding.Parameters[A.cfe94212e3(114392)].Value =
                          (_SelectedCompany.CTELEPHONE.Trim() != "" ? A.cfe94212e3(97422) + _SelectedCompany.CTELEPHONE.Trim() + A.cfe94212e3(119803) : "") +
                          (_SelectedCompany.CFAX.Trim() != "" ? A.cfe94212e3(97449) + _SelectedCompany.CFAX.Trim() + A.cfe94212e3(119803) : "") +
                          (_SelectedCompany.CEMAIL.Trim() != "" ? A.cfe94212e3(98361) + _SelectedCompany.CEMAIL.Trim() + A.cfe94212e3(119803) : "") +
                          (_SelectedCompany.CWEBSITE.Trim() != "" ? A.cfe94212e3(114528) + _SelectedCompany.CWEBSITE.Trim() + A.cfe94212e3(119803) : "");

            rptClHolding.Parameters[A.cfe94212e3(118024)].Value =
                          (_SelectedCompany.CITPANNUMBER.Trim() != "" ? A.cfe94212e3(114661) + _SelectedCompany.CITPANNUMBER.Trim() + A.cfe94212e3(114684) : "") +
                          (_SelectedCompany.CCIN.Trim() != "" ? A.cfe94212e3(114693) + _SelectedCompany.CCIN.Trim() + A.cfe94212e3(114684) : "");

            // The registration-date text appears only when the date string is neither empty nor
            // equal to one fixed value.
            rptClHolding.Parameters[A.cfe94212e3(114638)].Value =
                          _SelectedCompany.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _SelectedCompany.DSTREGDDATE.Date.GetString().Trim() != A.cfe94212e3(97553) ?
                          A.cfe94212e3(110710) + _SelectedCompany.DSTREGDDATE.Date.GetString().Trim() :
                          string.Empty;

            rptClHolding.Parameters[A.cfe94212e3(114758)].Value = HoldingSC.NSORTORDER;
            //LAYOUT SETTINGS OPTION

            rptClHolding.Parameters[A.cfe94212e3(114576)].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? A.cfe94212e3(10297) : Company.Parameters.CPrePrinted;
            rptClHolding.Parameters[A.cfe94212e3(114725)].Value = Company.Parameters.NReportTop;
            rptClHolding.Parameters[A.cfe94212e3(136895)].Value = Company.Parameters.CPrintBranchName == null ? A.cfe94212e3(10297) : Company.Parameters.CPrintBranchName;
            rptClHolding.Parameters[A.cfe94212e3(136926)].Value = Company.Parameters.CPrintFamilyName == null ? A.cfe94212e3(10297) : Company.Parameters.CPrintFamilyName;
            rptClHolding.Parameters[A.cfe94212e3(136642)].Value = HoldingSC.NDualPrinting;
            rptClHolding.Parameters[A.cfe94212e3(139682)].Value = Company.Parameters.CPrintRunDate == A.cfe94212e3(4407) ? true : false;
            rptClHolding.Parameters[A.cfe94212e3(136957)].Value = Company.Parameters.NHTMLPASSWORD;

            rptClHolding.Parameters[A.cfe94212e3(172583)].Value = A.cfe94212e3(172604) + HoldingSC.DFROMDATE.GetString();
            rptClHolding.Parameters[A.cfe94212e3(118109)].Value = _htmlFilter;

            rptClHolding.Parameters[A.cfe94212e3(98019)].Value = _Email;

            // When the individual-SMTP flag is unset, it is copied from the first company into the
            // shared Company.Parameters, so later calls skip this lookup.
            if (Company.Parameters.ChkSMTPEmailForIndividual == null)
            {
                Company.Parameters.ChkSMTPEmailForIndividual = Data.Companies.Select(c => c.CUSESMTPFORINDEMAIL).FirstOrDefault();
            }

            // Direct path: only for EMAIL output when the flag equals the same value the pledge
            // and run-date flags compare against. The PDF is written under the application base
            // directory, which fills {0} in the format, with the client ID in its file name, and
            // is then sent through SendMailBLL.
            if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.EMAIL && Company.Parameters.ChkSMTPEmailForIndividual == A.cfe94212e3(4407))
            {
                string cPdfPath = string.Format(A.cfe94212e3(145098) + _Email.EmailAttachment + A.cfe94212e3(145129), AppDomain.CurrentDomain.BaseDirectory);

                XtraReport cReport = rptClHolding;
                cReport.DataSource = vHoldingList;
                new DocumentPreviewControl().DocumentSource = cReport;
                cReport.CreateDocument(false);
                cReport.ExportToPdf(cPdfPath);

                string cMailResult = new SendMailBLL().SendEmail(_Email, _SmtpSetting, false, true);
            }
            else
            {
                // Every other case hands the report, output type, data and mail envelope to
                // ReportModel.
                var cReportModel = new ReportModel(rptClHolding, HoldingSC.REPORTOUTPUTTYPE, vHoldingList, this, _ReportList, _Email, null);

                if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
                {
                    // Preview opens a tab on the parent BaseControl found by name, titled with the
                    // filter BOID or a default; if a tab with that title already exists, no new
                    // one is added and the existing tab is left as it is.
                    BaseControl cParent = MyExtendedMethods.FindParent<BaseControl>(this, A.cfe94212e3(98145));
                    string cTabTitle = string.Format(A.cfe94212e3(98380), A.cfe94212e3(173379), string.IsNullOrWhiteSpace(HoldingSC.FilterBOID) ? A.cfe94212e3(173408) : HoldingSC.FilterBOID);
                    if (!cParent.ContainsTab(cTabTitle))
                    {
                        cParent.AddTabItem(cReportModel, cTabTitle);
                    }
                    IsLoading = false;
                }
                else if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    IsLoading = false;
                }
            }

            vHoldingList = null;
            rptClHolding = null;
        }

        /// <summary>
        /// Requests grid data for the shown client only when _IsFirstTime is set. The exchange
        /// fields and the client range are filled first, and an empty client ID stops before the
        /// request.
        /// </summary>
        private void GetHoldingData()
        {
            if (_IsFirstTime)
            {
                HoldingSC.CFROMCLIENTID = HoldingSC.ScreenClientID;
                HoldingSC.CEXCHANGE = A.cfe94212e3(82156);
                HoldingSC.CEXCHANGEID = A.cfe94212e3(55057);
                HoldingSC.cHoldnm = A.cfe94212e3(171738);
                HoldingSC.CTOCLIENTID = HoldingSC.ScreenClientID;
                HoldingSC.CODE = true;

                if (string.IsNullOrWhiteSpace(HoldingSC.ScreenClientID))
                {
                    return;
                }

                // The loading panel is hidden again in
                // MainReport_GetHoldingReportDataPrintCompleted, on error as well as on success.
                dgvHolding.ShowLoadingPanel = true;
                _MainReport.GetHoldingReportDataPrintAsync(Decompressor.Serialize(HoldingSC), null);

                // In narrow mode the cache is dropped, so the next lookup fetches a fresh list.
                if (!_ClientPopup)
                {
                    _Clients = null;
                }
            }
        }

        /// <summary>
        /// Checks a searched BOID against vClients; a match is marked valid and shown, while a miss
        /// clears the grid and header, shows a message and marks the search invalid.
        /// </summary>
        private void BoidSearched(object sender, BOIDSearchedArg e, List<SelectedClientSC> vClients)
        {
            if (vClients.Any(t => t.cClientBoId == e.BOID.ToString()))
            {
                e.IsValid = true;
                var cClient = vClients.Where(t => t.cClientBoId == e.BOID).FirstOrDefault();
                ClientDetailsSet(cClient);
                ClientDetailsShow(cClient);
                return;
            }

            layout_HoldingHeader.Header = null;
            dgvHolding.ItemsSource = null;
            _OBjHoldingHeader.LedgerBalance = 0;
            layout_HoldingHeader.Header = _OBjHoldingHeader;
            ShowInformation(A.cfe94212e3(173437));
            e.IsValid = false;
        }

        /// <summary>
        /// Runs only while the control is attached to a parent: clears the header and grid, then
        /// shows vClient, or clears FilterBOID when vClient is null.
        /// </summary>
        private void ClientDetailsReset(SelectedClientSC vClient)
        {
            if (Parent != null)
            {
                layout_HoldingHeader.Header = null;
                dgvHolding.ItemsSource = null;

                if (layout_HoldingHeader.Header != null)
                {
                    _OBjHoldingHeader.LedgerBalance = 0;
                    layout_HoldingHeader.Header = _OBjHoldingHeader;
                }

                if (vClient != null)
                {
                    ClientDetailsShow(vClient);
                    return;
                }

                HoldingSC.FilterBOID = null;
            }
        }

        /// <summary>
        /// Turns the typed text into a full BOID for the selected DP, stores it in FilterBOID and
        /// looks for exact matches in the cache. More than one match opens a search panel, one
        /// match is shown at once, and none returns false, which the callers treat as invalid
        /// input.
        /// </summary>
        private bool ClientDetailsPopupSet(string vBoid)
        {
            string cBoid = AppHelpers.ConvertToBOID(vBoid, cboDP.SelectedCompany);
            HoldingSC.FilterBOID = cBoid;

            var cClients = _Clients.Where(t => t.cClientBoId == cBoid).ToList();
            if (cClients.Count > 1)
            {
                SearchPanel.Initialize(cClients, A.cfe94212e3(144795));
                SearchPanel.OptionColName = A.cfe94212e3(144759);
                SearchPanel.SetColumnNames(A.cfe94212e3(128082), A.cfe94212e3(28320), A.cfe94212e3(40060), A.cfe94212e3(40073), A.cfe94212e3(144784));
                SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
                SearchPanel.ShowSearchPanel();
                return true;
            }

            if (cClients.Count == 1)
            {
                ClientDetailsReset(cClients[0]);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets IsLoading, decides between fetching and using the cache, and either starts
        /// GetBoHoldingSingleAsync or opens the search panel on the filtered cached list.
        /// </summary>
        private void ClientDetailsLoad(bool vShowPopup)
        {
            IsLoading = true;

            // An empty BOID box always forces broad mode; narrow mode always drops the cache, so
            // the cached path below is reached only in broad mode.
            if (string.IsNullOrWhiteSpace(txtFilterBoid.Text))
            {
                _ClientPopup = true;
            }

            if (!_ClientPopup)
            {
                _Clients = null;
            }

            if (_Clients == null)
            {
                if (_ClientPopup)
                {
                    // vShowPopup goes as the user state and comes back as e.UserState in
                    // MainReport_GetBoHoldingSingleCompleted, where it picks between auto-select
                    // and resolving the typed BOID; that handler also clears IsLoading.
                    _MainReport.GetBoHoldingSingleAsync(HoldingSC.DFROMDATE.GetString(), A.cfe94212e3(7757), HoldingSC.NFIRMNUMBER, ModuleHelper.IsBranchLogin, User.Current.LoginName, Company.Current.CFINANCIALYEAR, vShowPopup);
                    return;
                }

                _MainReport.GetBoHoldingSingleAsync(HoldingSC.DFROMDATE.GetString(), txtFilterBoid.Text, HoldingSC.NFIRMNUMBER, ModuleHelper.IsBranchLogin, User.Current.LoginName, Company.Current.CFINANCIALYEAR, vShowPopup);
                return;
            }

            List<SelectedClientSC> cLocalClients = ClientDetailsGet();

            // The panel is tagged with the identity that SearchPane_ClientRowClicked checks, so
            // picking a row shows that client.
            SearchPanel.Initialize(cLocalClients, A.cfe94212e3(144738));
            SearchPanel.OptionColName = A.cfe94212e3(144759);
            SearchPanel.SetColumnNames(A.cfe94212e3(128082), A.cfe94212e3(28320), A.cfe94212e3(40060), A.cfe94212e3(40073), A.cfe94212e3(144784));
            SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
            SearchPanel.DgvSearchView.SelectionBoxVisible = false;
            SearchPanel.ShowSearchPanel();
            IsLoading = false;
        }
        /// <summary>
        /// Renders one report for each part in _ReportList; a part whose DataList is not a
        /// List&lt;ReportHoldingSC&gt; reaches ProcessHoldingTemplates as null.
        /// </summary>
        private void ProcessHolding(string vHtml = null)
        {
            foreach (var item in _ReportList)
            {
                ProcessHoldingTemplates(item.DataList as List<ReportHoldingSC>, null);
            }
        }
        /// <summary>
        /// A new from-date makes the cached clients, the shown client and the grid out of date, so
        /// all are cleared and the screen returns to narrow mode, forcing a fresh fetch.
        /// </summary>
        private void Dfromdate(object sender, EditValueChangedEventArgs e)
        {
            _Clients = null;
            ClientDetailsSet();

            dgvHolding.ItemsSource = null;
            _ClientPopup = false;
        }

        /// <summary>
        /// Maps the selected text to the IncludeEasy/ExcludeEasy pair: the first item clears both,
        /// the second includes, the third excludes; text matching none leaves the flags as they
        /// were.
        /// </summary>
        private void cboEasyDetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboEasyDetails.Text == A.cfe94212e3(144603))
            {
                HoldingSC.IncludeEasy = false;
                HoldingSC.ExcludeEasy = false;
            }
            else if (cboEasyDetails.Text == A.cfe94212e3(144630))
            {
                HoldingSC.IncludeEasy = true;
                HoldingSC.ExcludeEasy = false;
            }
            else if (cboEasyDetails.Text == A.cfe94212e3(144649))
            {
                HoldingSC.ExcludeEasy = true;
                HoldingSC.IncludeEasy = false;
            }
        }

        /// <summary>
        /// Same mapping for the digital pair; the "exclude" item shares its string with the easy
        /// combo.
        /// </summary>
        private void cboDigitalDetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboDigitalDetails.Text == A.cfe94212e3(144674))
            {
                HoldingSC.IncludeDigital = false;
                HoldingSC.ExcludeDigital = false;
            }
            else if (cboDigitalDetails.Text == A.cfe94212e3(144713))
            {
                HoldingSC.IncludeDigital = true;
                HoldingSC.ExcludeDigital = false;
            }
            else if (cboDigitalDetails.Text == A.cfe94212e3(144649))
            {
                HoldingSC.ExcludeDigital = true;
                HoldingSC.IncludeDigital = false;
            }
        }

        /// <summary>
        /// Same mapping for the POA pair, using the POA combo's own three strings.
        /// </summary>
        private void cboPOADetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboPOADetails.Text == A.cfe94212e3(171093))
            {
                HoldingSC.IncludePoa = false;
                HoldingSC.ExcludePoa = false;
            }
            else if (cboPOADetails.Text == A.cfe94212e3(171116))
            {
                HoldingSC.IncludePoa = true;
                HoldingSC.ExcludePoa = false;
            }
            else if (cboPOADetails.Text == A.cfe94212e3(171133))
            {
                HoldingSC.ExcludePoa = true;
                HoldingSC.IncludePoa = false;
            }
        }

        /// <summary>
        /// Handles only panels tagged by ClientDetailsLoad or the client-list completion; the
        /// picked row becomes the shown client and FilterBOID, and its holdings are requested.
        /// </summary>
        private void SearchPane_ClientRowClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
            {
                return;
            }

            if (e.Identity.ToString() == A.cfe94212e3(144738))
            {
                SelectedClientSC cRow = (SelectedClientSC)e.GridSelectedItem;
                ClientDetailsSet(cRow);
                HoldingSC.FilterBOID = cRow.cClientBoId;
                ClientDetailsShow(cRow);
            }
        }

        /// <summary>
        /// Asks for transaction zoom data for the focused row's ISIN, from a fixed start date up to
        /// the holding date, for the shown client. It reads the focused row rather than the row in
        /// the event, and a null focused row makes the initializer throw.
        /// </summary>
        private void DgvHolding_MasterRowExpanded(object sender, RowEventArgs e)
        {
            var cGrid = (GridControl)sender;

            var selectedRow = tableViewMain.FocusedRowData.Row as vwRptClHoldingReportSC;

            var cSC = new TransactionSC
            {
                NFIRMNUMBER = HoldingSC.NFIRMNUMBER,
                FromIsin = selectedRow.cIsincode,
                ToIsin = selectedRow.cIsincode,
                DFROMDATE = Convert.ToDateTime(A.cfe94212e3(29827)),
                DTODATE = HoldingSC.DFROMDATE,
                CFROMCLIENTID = HoldingSC.ScreenClientID,
                CTOCLIENTID = HoldingSC.ScreenClientID,
                CODE = true
            };

            _MainReport.GetTranStReportZoomAsync(Decompressor.Serialize(cSC), null);
        }

        /// <summary>
        /// Opens the modal transaction dialog for the focused row's firm and ISIN; clicks that do
        /// not land on a data row element return early.
        /// </summary>
        private void DgvHoldingView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            FrameworkElement cFrameWorkElement = tableViewMain.GetRowElementByRowHandle(e.HitInfo.RowHandle);
            if (cFrameWorkElement == null)
                return;

            var gridRow = LayoutHelper.FindElementByType(cFrameWorkElement, typeof(GridRow), null);
            if (gridRow == null)
                return;

            var row = tableViewMain.FocusedRowData.Row as vwRptClHoldingReportSC;

            var tranCDSLDetail = new TransationZooming(row.nFirmnumber, row.cIsincode, row.cIsinshortname, HoldingSC.ScreenClientID, HoldingSC.ScreenClientName, HoldingSC.DFROMDATE);

            // ShowDialog blocks until the dialog closes.
            tranCDSLDetail.ShowDialog();
        }
        /// <summary>
        /// Search button: drops a narrow-mode cache and switches to broad mode. If a fetch follows,
        /// the false flag makes its completion select the first filtered client and open the search
        /// panel; if a broad cache already exists, the panel opens on it without selecting anyone.
        /// </summary>
        private void TxtFilterBoid_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (!_ClientPopup)
            {
                _Clients = null;
            }

            _ClientPopup = true;
            ClientDetailsLoad(false);
        }

        /// <summary>
        /// Validation of the BOID box; it always resets the output type to TEXT so a later refresh
        /// does not reuse a print or mail setting.
        /// </summary>
        private void TxtFilterBoid_Validate(object sender, ValidationEventArgs e)
        {
            if (HoldingSC != null)
            {
                HoldingSC.REPORTOUTPUTTYPE = ReportOutputType.TEXT;
            }

            // Only text typed by the user is resolved. With a cache it is checked at once; without
            // one, the converted BOID is stored and a fetch starts with the popup flag set, so the
            // completion resolves FilterBOID once the list arrives.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (_Clients != null)
                {
                    if (!ClientDetailsPopupSet(e.Value.ToString()))
                    {
                        e.IsValid = false;
                        e.ErrorContent = A.cfe94212e3(22779);
                        ClientDetailsReset(null);
                    }
                }
                else
                {
                    HoldingSC.FilterBOID = AppHelpers.ConvertToBOID(e.Value.ToString(), cboDP.SelectedCompany);
                    ClientDetailsLoad(true);
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                e.ErrorContent = A.cfe94212e3(22779);
                ClientDetailsReset(null);
            }
        }

        /// <summary>
        /// Turning valuation on resets the cache, narrow mode, header and grid and enables the
        /// market date; turning it off only disables the market date. Both write SHOWVALUATION, and
        /// a null value is ignored.
        /// </summary>
        private void chkValuation_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    _Clients = null;
                    _ClientPopup = false;
                    _OBjHoldingHeader = new HoldingHeader();
                    layout_HoldingHeader.Header = _OBjHoldingHeader;
                    var ccc = ClearDataGrid();
                }

                if ((bool)e.NewValue == true)
                {
                    dtMktDate.IsEnabled = (bool)e.NewValue;
                    HoldingSC.SHOWVALUATION = (bool)e.NewValue;
                }

                if ((bool)e.NewValue == false)
                {
                    dtMktDate.IsEnabled = (bool)e.NewValue;
                    HoldingSC.SHOWVALUATION = (bool)e.NewValue;
                }
            }
        }

        /// <summary>
        /// Changing the DP has the same effect as changing the date: the cache, the shown client
        /// and the grid are cleared and narrow mode returns.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            _Clients = null;
            ClientDetailsSet();
            dgvHolding.ItemsSource = null;
            _ClientPopup = false;
        }

        /// <summary>
        /// Preview and mail response: IsLoading is cleared first so the spinner stops on errors
        /// too. The list and string entries at index 0 are read, HoldingConfig splits the list into
        /// report parts, and ProcessHolding renders each one.
        /// </summary>
        private void _MainReportSrvClient_GetHoldingForPreviewCompleted(object sender, GetHoldingForPreviewCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            List<ReportHoldingSC> rptClHoldingReportSCList = vListContainer.GetSourceOfType<List<ReportHoldingSC>>(0);

            HoldingConfig holdingReportConfig = new HoldingConfig();
            _ReportList = holdingReportConfig.HoldingReportConfiguration(rptClHoldingReportSCList, HoldingSC);

            _htmlFilter = vListContainer.GetSourceOfType<string>(0);

            ProcessHolding(null);
        }

        /// <summary>
        /// Detaches itself on its first run, so this handler receives only the first zoom response.
        /// </summary>
        private void MainReport_GetTranStReportZoomCompleted(object sender, GetTranStReportZoomCompletedEventArgs e)
        {
            _MainReport.GetTranStReportZoomCompleted -= new EventHandler<GetTranStReportZoomCompletedEventArgs>(MainReport_GetTranStReportZoomCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
        }

        /// <summary>
        /// Response to a client-list request: errors and a null list reset the screen. Otherwise
        /// the list is cached and filtered, and the user state decides between auto-selecting a
        /// client and resolving the typed BOID.
        /// </summary>
        private void MainReport_GetBoHoldingSingleCompleted(object sender, GetBoHoldingSingleCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                var x = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // A null list clears IsLoading, returns to narrow mode and resets the grid and header,
            // so the next action fetches again.
            _Clients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (_Clients == null)
            {
                ShowInformation(A.cfe94212e3(138884));
                IsLoading = false;
                _ClientPopup = false;
                dgvHolding.ItemsSource = null;
                _OBjHoldingHeader = new HoldingHeader();
                layout_HoldingHeader.Header = _OBjHoldingHeader;
                _OBjHoldingHeader.LedgerBalance = 0;
                layout_HoldingHeader.Header = _OBjHoldingHeader;
                return;
            }

            List<SelectedClientSC> cLocalClients = ClientDetailsGet();
            if (_Clients != null)
            {
                // The bool passed as the last argument of GetBoHoldingSingleAsync in
                // ClientDetailsLoad.
                bool cShowPopup = (bool)e.UserState;

                if (!cShowPopup)
                {
                    // Without the popup flag, the first filtered client becomes the screen client
                    // and FilterBOID without requesting holdings; holdings load only when a row is
                    // picked in the panel opened here, which has a sixth column.
                    if (cLocalClients.Count > 0)
                    {
                        SelectedClientSC cDefaultRow = cLocalClients.First();
                        int index = cLocalClients.IndexOf(cDefaultRow);
                        ClientDetailsSet(cDefaultRow);

                        HoldingSC.FilterBOID = HoldingSC.ScreenClientID;

                        SearchPanel.Initialize(cLocalClients, A.cfe94212e3(144738));
                        SearchPanel.OptionColName = A.cfe94212e3(144759);
                        SearchPanel.SetColumnNames(A.cfe94212e3(128082), A.cfe94212e3(28320), A.cfe94212e3(40060),
                                    A.cfe94212e3(40073), A.cfe94212e3(144784), A.cfe94212e3(173486));
                        SearchPanel.SetColumnWidth(120, 140, 100, 100, 100, 100);
                        SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                        SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        ShowInformation(A.cfe94212e3(138884));
                    }
                }
                else
                {
                    // With the popup flag, the typed BOID is resolved against the new cache; if
                    // nothing matches, the box's validation runs again.
                    var cValid = ClientDetailsPopupSet(HoldingSC.FilterBOID);
                    if (!cValid)
                    {
                        var cIsValidd = txtFilterBoid.DoValidate();
                    }
                }
            }
            else
            {
                ShowInformation(A.cfe94212e3(55494));
            }

            IsLoading = false;
        }

        /// <summary>
        /// Grid-data response: hides the loading panel, caches the list and the mail recipient,
        /// binds the grid, enables the toolbar actions and derives the ledger balance from the
        /// first row.
        /// </summary>
        private void MainReport_GetHoldingReportDataPrintCompleted(object sender, GetHoldingReportDataPrintCompletedEventArgs e)
        {
            dgvHolding.ShowLoadingPanel = false;

            if (e.Error != null)
            {
                var x = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                dgvHolding.ItemsSource = null;
                return;
            }

            ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            List<vwRptClHoldingReportSC> rptClHoldingReportSCList = vListContainer.GetSourceOfType<List<vwRptClHoldingReportSC>>(0);

            _TemplatreHoldingList = rptClHoldingReportSCList;

            var cListholding = vListContainer.GetSourceOfType<List<vwRptClientAddrSC>>(0);
            // The recipient is replaced only when the address list has rows, so an earlier address
            // stays when it is empty.
            if (cListholding != null)
            {
                if (cListholding.Count != 0)
                {
                    _htmlLedger = vListContainer.GetSourceOfType<List<vwRptClientAddrSC>>(0).ElementAtOrDefault(0).cEmailAddressOriginal;
                }
            }

            if (rptClHoldingReportSCList != null && rptClHoldingReportSCList.Count > 0)
            {
                dgvHolding.ItemsSource = rptClHoldingReportSCList;

                dgvHolding.ToolTip = A.cfe94212e3(114994);

                Operations1.SetEnable(ButtonType.Refresh, true);
                Operations1.SetEnable(ButtonType.Print, true);
                Operations1.SetEnable(ButtonType.Mail, true);

                // Only the first row's NBAL is read. Null leaves the header as it was, zero shows
                // 0, and any other value is formatted, parsed back and given one label when
                // positive or the other when negative, while LedgerBalance keeps its sign.
                double? cNetBalance = rptClHoldingReportSCList.ElementAt(0).NBAL;
                if (cNetBalance == null)
                {
                    return;
                }

                if (cNetBalance == 0)
                {
                    _OBjHoldingHeader.LedgerBalance = 0;
                    layout_HoldingHeader.Header = _OBjHoldingHeader;
                    return;
                }

                double cBalance = Convert.ToDouble(string.Format(A.cfe94212e3(70573), Convert.ToDouble(cNetBalance)));
                string vLegerString = string.Empty;
                double cAmt = Math.Abs(cBalance);

                if (cBalance > 0)
                {
                    vLegerString = A.cfe94212e3(62708);
                }
                else
                {
                    vLegerString = A.cfe94212e3(62703);
                }

                _OBjHoldingHeader.LedgerBalance = cBalance;
                _OBjHoldingHeader.LedgerString = vLegerString;
                layout_HoldingHeader.Header = _OBjHoldingHeader;
            }
            else
            {
                dgvHolding.ToolTip = string.Empty;

                Operations1.SetEnable(ButtonType.Refresh, false);
                Operations1.SetEnable(ButtonType.Print, false);
                Operations1.SetEnable(ButtonType.Mail, false);
                _OBjHoldingHeader = new HoldingHeader();
                _OBjHoldingHeader.LedgerBalance = 0;
                layout_HoldingHeader.Header = _OBjHoldingHeader;
                ShowInformation(A.cfe94212e3(145246));
            }
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// This screen provides no backstage control and no Excel parameters, so callers get null
        /// for both.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Tears the screen down: aborts the service client, detaches the completed handlers and UI
        /// event handlers, then nulls controls and fields, so no handler may run after this call.
        /// </summary>
        public void Dispose()
        {
            if (_MainReport != null)
            {
                // Abort ends the WCF channel at once instead of closing it gracefully.
                _MainReport.Abort();
                _MainReport.GetHoldingForPreviewCompleted -= new EventHandler<GetHoldingForPreviewCompletedEventArgs>(_MainReportSrvClient_GetHoldingForPreviewCompleted);
                _MainReport.GetBoHoldingSingleCompleted -= new EventHandler<GetBoHoldingSingleCompletedEventArgs>(MainReport_GetBoHoldingSingleCompleted);
                _MainReport.GetHoldingReportDataPrintCompleted -= new EventHandler<GetHoldingReportDataPrintCompletedEventArgs>(MainReport_GetHoldingReportDataPrintCompleted);
                _MainReport = null;
            }

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPane_ClientRowClicked);
            txtFilterBoid.Validate -= TxtFilterBoid_Validate;
            txtFilterBoid.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtFilterBoid_SearchClicked);
            dgvHolding.MasterRowExpanded -= new RowEventHandler(DgvHolding_MasterRowExpanded);
            tableViewMain.RowDoubleClick -= new RowDoubleClickEventHandler(DgvHoldingView_RowDoubleClick);

            cboDP.ItemsSource = null;
            cboDP = null;
            cboSortBy.ItemsSource = null;
            cboSortBy = null;
            btnCopy = null;
            dgvHolding.ItemsSource = null;
            tableViewMain = null;
            dgvHolding = null;

            _Clients = null;
            _ClosingDates = null;
            _CompanyDetails = null;
            _Exchanges = null;
            _Families = null;
            _OBjHoldingHeader = null;
            _ReportNotes = null;
            _ReportParams = null;
            _ReportList = null;
            HoldingSC = null;
            _Filename = null;
            _SelectedCompany = null;

            Operations1 = null;
            ucBranchFamily = null;
            cboDigitalDetails = null;
            cboEasyDetails = null;
            cboPOADetails = null;

            chkPageSkip = null;
            chkNoHolding = null;
            chkAddressFilter = null;
            chkValuation = null;

            dtFromDate = null;
            dtMktDate = null;

            colValuation = null;
            colFreeBalance = null;
            colIsinCode = null;
            colIsinName = null;
            colQuantity = null;
            colHoldingType = null;

            layout_HoldingHeader = null;
            layoutPrint = null;

            _htmlLedger = null;

            layout_Main_Content = null;

            _TemplatreHoldingList = null;
            _Email = null;
            _SmtpSetting = null;

            colRate = null;
            colLockInBalance = null;
            colPledgeBalance = null;

            txtFilterBoid = null;

            _htmlFilter = null;
        }

        public string GetTitle()
        {
            // Tab title for the screen.
            return A.cfe94212e3(171759);
        }

        public Operations GetCRUDControl()
        {
            return Operations1;
        }

        /// <summary>
        /// Connects the toolbar: Excel runs the export, Refresh runs client selection, Print runs
        /// the preview request and Mail runs the mail request; this must run before the toolbar is
        /// used.
        /// </summary>
        public void IntializeCRUD()
        {
            Operations1.ExcelFunc = backstage_PreparingExport;
            Operations1.RefreshFunc = backstage_PreparingPreview;
            Operations1.PrintFunc = backstage_PreparingPrint;
            Operations1.MailFunc = backstage_PreparingMail;
        }

        /// <summary>
        /// Focus starts on the DP combo when the company has several DPs, and on the sort combo
        /// otherwise.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }
                else
                {
                    return cboSortBy;
                }
            }
        }
        #endregion Interface Implementation
    }
}
