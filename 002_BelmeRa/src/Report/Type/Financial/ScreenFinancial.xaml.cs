/*
 * Shows one client's ledger for a chosen firm and financial year in a grid, with totals, and can
 * print, mail or export it to Excel. The first constructor opens straight on a given client and
 * loads its ledger at once. The second starts in filter mode: it fetches the financial years, and
 * the user then picks a client through the filter box and the search panel. All data comes through
 * proxyMain in three async steps: GetFinancialStSingleAsync fills the cached client list _Clients,
 * GetFinancialStDataPrintAsync fills the grid and fHeader, and
 * GetScreenFinancialStDataPreviewAsync feeds RptClientFinancialSt for preview or mail. FinancialSC
 * is also the DataContext and holds the state that every step reads and writes, while
 * IntializeCRUD wires the toolbar buttons to RefreshFunc, PrintFunc, ExcelFunc and EmailFunc.
 */
using AppControls;
using DevExpress.Data;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Controls;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Masters.Client;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Report.Type.Financial
{
    /// <summary>
    /// Interaction logic for ScreenFinancial.xaml
    /// </summary>
    public partial class ScreenFinancial : BaseControl, IBaseControl
    {
        /// <summary>
        /// Value that DgvFinancial_CustomSummary shows as the nLedgerBalance total; it is reset to
        /// zero before each ledger result is bound.
        /// </summary>
        double _sum;
        bool IsFromPage;
        ReportParameters gParams;
        CompanySC company;
        /// <summary>
        /// Report configurations built from preview data by FinancialStatementConfig;
        /// PreviewReports makes one report per entry, and PreviewReportData also hands the whole
        /// list to ReportModel.
        /// </summary>
        List<ReportServiceResponse> _Response;
        /// <summary>
        /// Financial years returned for the current firm and bound as the items of
        /// cboFinancialyear.
        /// </summary>
        List<ReportFinancialYearSC> _FinancialYear;
        /// <summary>
        /// Sum of the credit column of the last ledger load; stays null until the first ledger
        /// result arrives.
        /// </summary>
        double? Creditamt;
        /// <summary>
        /// Sum of the debit column of the last ledger load; GetFinalBalance subtracts Creditamt
        /// from it.
        /// </summary>
        double? Debitamt;
        /// <summary>
        /// One header object serves both as the groupFHeader header and as the grpBottom
        /// DataContext, so changing its fields updates both the client identity shown and the
        /// totals.
        /// </summary>
        FinanceHeader fHeader;
        /// <summary>
        /// Source of the items that SaveReportToFile passes to the printing helper.
        /// </summary>
        ListContainer _Result;
        /// <summary>
        /// Service client owned by this screen; its completion handlers are attached at
        /// construction and detached in Dispose.
        /// </summary>
        MainReportSrvClient proxyMain;
        /// <summary>
        /// Load-all mode: when true, ValidateClient asks the server for every client ("ALL") rather
        /// than for the typed text, and the check handlers keep the cached list. It is set by an
        /// empty filter box or the search button, and cleared on dock reactivation or when no
        /// clients come back.
        /// </summary>
        bool dataload = false;
        /// <summary>
        /// The checkbox that last raised ChkOnlyBoAcc_EditValueChanged, told apart by its Name.
        /// </summary>
        CheckEdit checkEdit;
        /// <summary>
        /// False until the first check change, and set back to false when switching from one
        /// account mode to the other; when it is true, unchecking a box can disable the filter box.
        /// </summary>
        bool isCheckChanged;
        /// <summary>
        /// Firm number whose financial years are now loaded, so cboDP_SelectedIndexChanged can skip
        /// a repeat request.
        /// </summary>
        int dlNDPID;

        /// <summary>
        /// Copied from the second constructor's ref argument; the argument itself is only read.
        /// </summary>
        private string _fileName = string.Empty;
        private string _ClientID = string.Empty;
        private string cType = string.Empty;
        /// <summary>
        /// One EmailSC reused for every mail; EmailFunc fills in the attachment name, subject and
        /// recipient before each send.
        /// </summary>
        private EmailSC emailSC = new EmailSC();
        /// <summary>
        /// "Selected" right after a search-panel pick makes the next filter-box validation return
        /// early once, and that validation then sets it back to "Normal".
        /// </summary>
        private string _searchState = "Normal";
        /// <summary>
        /// Mail address of the first client address row in the last ledger result; EmailFunc uses
        /// it as the recipient, or empty when null.
        /// </summary>
        private string _strNSDlEstATEeMAIL = string.Empty;
        /// <summary>
        /// Read from the application settings dictionary when the screen is built; the cast gives
        /// null if the stored value is another type, and a missing key throws KeyNotFoundException.
        /// </summary>
        private SmtpSetting smtpSetting = ((Dictionary<string, object>)ApplicationSettings.AppSettings)["SmtpSetting"] as SmtpSetting;

        /// <summary>
        /// Direct mode: builds the parameters with CallingFrom "Balance", resolves branch and
        /// family names, enables Mail, Print and Excel but not Refresh, and requests the ledger at
        /// once. vFromDate and vToDate must have values, since .Value on a null DateTime? throws.
        /// </summary>
        public ScreenFinancial(Int64 vNDPID, DateTime? vFromDate, DateTime? vToDate,
                               int vFirmnumber, string vClientBOID, string cClientName = null, string cBranchCode = null, string cFamilyCode = null, bool vIsIncludeGeneralAc = false, bool ctrialbalancebr = false)
        {
            InitializeComponent();

            // The proxy must exist and its handlers must be attached before any async call, or the
            // completions would go unhandled.
            proxyMain = ServiceFactory.GetMainReportSrvClient();

            InitializeServiceEvents();

            // Setting FinancialSC replaces the DataContext, so all XAML bindings now point at this
            // new parameter object.
            this.FinancialSC = new Model.Reports.FinancialSC()
            {
                NDPID = vNDPID,
                ScreenClientID = vClientBOID,
                ScreenClientName = cClientName,
                NFIRMNUMBER = vFirmnumber,
                DFROMDATE = vFromDate.Value,
                DTODATE = vToDate.Value,
                FinancialYear = Company.Current.CFINANCIALYEAR,
                CREPORTFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                CBRANCHCODE = cBranchCode,
                IsIncludeGeneralAc = vIsIncludeGeneralAc,
                CallingFrom = "Balance",
            };

            // The branch code must exist in Data.Branches, because FirstOrDefault returns null for
            // no match and reading CBRANCHNAME would then throw.
            if (!string.IsNullOrWhiteSpace(cBranchCode))
            {
                var _cname = Data.Branches.Where(c => c.CBRANCHCODE == cBranchCode).FirstOrDefault().CBRANCHNAME;
                this.FinancialSC.CBRANCHNAME = _cname;
                // The branch name is always kept for the header, but the code stays in the filter
                // only when ctrialbalancebr is true; otherwise it is cleared, so GetClients does
                // no branch filtering.
                this.FinancialSC.CBRANCHCODE = ctrialbalancebr ? cBranchCode : string.Empty;
            }

            if (!string.IsNullOrWhiteSpace(cFamilyCode))
            {
                // As with the branch, the family code must match an entry in Data.Families or
                // reading CFAMILYNAME throws.
                var _fname = Data.Families.Where(c => c.CFAMILYCODE == cFamilyCode).FirstOrDefault().CFAMILYNAME;

                this.FinancialSC.CFAMILYNAME = _fname;
                this.FinancialSC.CFAMILYCODE = cFamilyCode;
            }

            fHeader = new FinanceHeader()
            {
                ScreenClientID = vClientBOID,
                ScreenClientName = cClientName,
                Branch = this.FinancialSC.CBRANCHNAME
            };
            groupFHeader.Header = fHeader;

            this._Operations.SetEnable(ButtonType.Mail, true);
            this._Operations.SetEnable(ButtonType.Print, true);
            this._Operations.SetEnable(ButtonType.Excel, true);
            this._Operations.SetEnable(ButtonType.Refresh, false);

            // The IModifiedBy column is shown only for this NDPID value.
            if (this.FinancialSC.NDPID == 23400)
            {
                this.dgvFinancial.Columns["IModifiedBy"].Visible = true;
            }

            // The overload returns without a request when ScreenClientID is blank, so both
            // vClientBOID and the screen client must be supplied for data to load.
            GetReportDataFromServer(vClientBOID);

            // Branch logins with either of these two NDPID values have the general-account group
            // and the only-DP checkbox hidden.
            if (User.Current.IsBranchLogin == "Y")
            {
                if (User.Current.NDPID == 19800 || User.Current.NDPID == 19801)
                {
                    grpIncludeGeneralAcc.Visibility = Visibility.Collapsed;
                    chkOnlyDP.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Filter mode: parameters with CallingFrom "ClientFinancial" and CODE true, with the
        /// toolbar output buttons off until a ledger loads. NDPID is looked up from the company
        /// with the same firm number, which must exist or the property read on null throws. It ends
        /// by requesting the financial years for the firm.
        /// </summary>
        public ScreenFinancial(Model.Reports.FinancialSC vFinancialSC, List<ReportDateSC> vReportDates, List<GeneralCategorySC> vSortCategories, ref string vFilename)
        {
            InitializeComponent();

            proxyMain = ServiceFactory.GetMainReportSrvClient();

            InitializeServiceEvents();

            this.FinancialSC = new Model.Reports.FinancialSC()
            {
                CODE = true,
                NFIRMNUMBER = vFinancialSC.NFIRMNUMBER,
                DFROMDATE = vFinancialSC.DFROMDATE,
                CREPORTFINANCIALYEAR = vFinancialSC.CREPORTFINANCIALYEAR,
                DTODATE = vFinancialSC.DTODATE,
                FinancialYear = Company.Current.CFINANCIALYEAR,
                IsIncludeGeneralAc = vFinancialSC.IsIncludeGeneralAc,
                CallingFrom = "ClientFinancial"
            };

            _Families = Data.Families;
            _ClosingDates = vReportDates;
            _CompanyDetails = Data.Companies;
            _fileName = vFilename;
            cboSortOrder.ItemsSource = vSortCategories;
            // Rows picked in the search panel come back through SearchPane_ClientRowClicked.
            SearchPanel.RowSearchedClicked += SearchPane_ClientRowClicked;

            this.FinancialSC.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == this.FinancialSC.NFIRMNUMBER).FirstOrDefault().NDPID;
            fHeader = new FinanceHeader();

            this._Operations.SetEnable(ButtonType.Mail, false);
            this._Operations.SetEnable(ButtonType.Print, false);
            this._Operations.SetEnable(ButtonType.Excel, false);

            if (User.Current.IsBranchLogin == "Y")
            {
                if (User.Current.NDPID == 19800 || User.Current.NDPID == 19801)
                {
                    grpIncludeGeneralAcc.Visibility = Visibility.Collapsed;
                    chkOnlyDP.Visibility = Visibility.Collapsed;
                }
            }

            if (this.FinancialSC.NDPID == 33500)
            {
                this.dgvFinancial.Columns["IModifiedBy"].Visible = true;
            }

            // This handler is attached only in this constructor; Dispose detaches it along with
            // the other three.
            proxyMain.GetFinancialStSetupYearCompleted += _MainReportSrvClient_GetFinancialStSetupYearCompleted;
            proxyMain.GetFinancialStSetupYearAsync(this.FinancialSC.NFIRMNUMBER, null);
        }

        /// <summary>
        /// Backing store for DpCombo, registered with no default value callback.
        /// </summary>
        public static readonly DependencyProperty DpComboProperty =
            DependencyProperty.Register("DpCombo", typeof(DpComboEdit), typeof(ScreenFinancial), new PropertyMetadata((PropertyChangedCallback)null));

        private List<FamilyMasterSC> _Families { get; set; }

        private List<ReportDateSC> _ClosingDates { get; set; }

        private List<CompanySC> _CompanyDetails { get; set; }

        private List<SelectedClientSC> _Clients { get; set; }

        /// <summary>
        /// Every read casts the DataContext, so it yields null whenever the DataContext holds
        /// anything other than a FinancialSC.
        /// </summary>
        public Model.Reports.FinancialSC FinancialSC
        {
            get { return this.DataContext as Model.Reports.FinancialSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Full ledger of the last load; the voucher-type combo filters this list without another
        /// server call.
        /// </summary>
        private List<vwRptGlobBillLedgerSC> clientFinancialDetails { get; set; }

        public DpComboEdit DpCombo
        {
            get { return (DpComboEdit)GetValue(DpComboProperty); }
            set { SetValue(DpComboProperty, value); }
        }

        /// <summary>
        /// Toolbar refresh: validates every editor under LayoutRoot, and on failure shows the
        /// validation panel instead. With an empty filter box outside load-all mode it switches to
        /// load-all and drops the cache, so ValidateClient fetches the full client list. The true
        /// return only means validation passed; the data arrives later.
        /// </summary>
        private bool RefreshFunc()
        {
            this.FinancialSC.REPORTOUTPUTTYPE = ReportOutputType.Screen;
            bool isValid = MyValidationHelper.IsValid(LayoutRoot);
            if (isValid)
            {
                if (string.IsNullOrWhiteSpace(txtFilterBoid.Text) && !dataload)
                {
                    dataload = true;
                    _Clients = null;
                }
                ValidateClient(false);
                return isValid;
            }
            ValidationPanel.ShowValidationPanel();
            return isValid;
        }

        /// <summary>
        /// Fills company fields, then asks for preview data for the current screen client; the
        /// preview tab opens in the preview completion handler.
        /// </summary>
        private bool PrintFunc()
        {
            GetSelectedCompanyReportData();
            this.FinancialSC.REPORTOUTPUTTYPE = ReportOutputType.Preview;
            this.FinancialSC.CFROMCLIENTID = this.FinancialSC.ScreenClientID;
            this.FinancialSC.CTOCLIENTID = this.FinancialSC.ScreenClientID;
            this.FinancialSC.CODE = true;
            GetDataFromServer(FinancialSC);
            return true;
        }

        /// <summary>
        /// Exports the grid view's current rows through the DevExpress grid export.
        /// </summary>
        private bool ExcelFunc()
        {
            dgvFinancialStView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Mails the current client's statement, and refuses when the grid has no data source. The
        /// attachment name is taken from CFROMCLIENTID before it is overwritten with
        /// ScreenClientID, so it is the client id of the previous load. IsLoading stays true until
        /// PreviewReportData finishes sending or building the model.
        /// </summary>
        private bool EmailFunc()
        {
            if (dgvFinancial.ItemsSource == null)
            {
                ShowInformation("No Data Available to Mail");
                return false;
            }
            GetSelectedCompanyReportData();
            this.FinancialSC.REPORTOUTPUTTYPE = ReportOutputType.eMail;
            emailSC.EmailAttachment = this.FinancialSC.CFROMCLIENTID;
            emailSC.EmailAddressTo = string.Empty;
            emailSC.EmailSubject = "Client Financial Statement";
            this.FinancialSC.CFROMCLIENTID = this.FinancialSC.ScreenClientID;
            this.FinancialSC.CTOCLIENTID = this.FinancialSC.ScreenClientID;
            this.FinancialSC.IsClientList = false;
            this.FinancialSC.CODE = true;
            this.IsLoading = true;
            emailSC.EmailAddressTo = _strNSDlEstATEeMAIL == null ? string.Empty : _strNSDlEstATEeMAIL;
            GetDataFromServer(FinancialSC);
            return true;
        }

        /// <summary>
        /// Attaches three of the four completion handlers; the setup-year handler is attached only
        /// by the filter-mode constructor.
        /// </summary>
        private void InitializeServiceEvents()
        {
            proxyMain.GetScreenFinancialStDataPreviewCompleted += _MainReportSrvClient_GetScreenFinancialStDataPreviewCompleted;
            proxyMain.GetFinancialStDataPrintCompleted += MainReport_GetFinancialStDataPrintCompleted;
            proxyMain.GetFinancialStSingleCompleted += MainReport_GetFinancialStSingleCompleted;
        }

        /// <summary>
        /// Single throws unless exactly one company has the firm number. The company name and
        /// financial year are then taken from Company.Current, replacing whatever SetCompany put
        /// there.
        /// </summary>
        private void GetSelectedCompanyReportData()
        {
            this.FinancialSC.CallNewReport = true;
            this.company = Data.Companies.Single(c => c.NFIRMNUMBER == this.FinancialSC.NFIRMNUMBER);
            this.FinancialSC.SetCompany(company);

            FinancialSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            FinancialSC.FinancialYear = Company.Current.CFINANCIALYEAR;
        }

        /// <summary>
        /// Serializes the current FinancialSC property and starts the preview request; the result
        /// goes to _MainReportSrvClient_GetScreenFinancialStDataPreviewCompleted.
        /// </summary>
        private void GetDataFromServer(Model.Reports.FinancialSC _FinancialSC)
        {
            proxyMain.GetScreenFinancialStDataPreviewAsync(Decompressor.Serialize(FinancialSC));
        }

        /// <summary>
        /// Builds RptClientFinancialSt from FinancialSC, the selected company and
        /// Company.Parameters. Mail with per-client SMTP on goes straight to a PDF and a send; any
        /// other case goes to a ReportModel, and a preview is added as a tab. Needs company set by
        /// GetSelectedCompanyReportData first.
        /// </summary>
        private void PreviewReportData(List<ReportFinancialSC> popupsourcedetails, EmailSC emailSuppliedSC = null)
        {
            RptClientFinancialSt report = new RptClientFinancialSt();
            // The whole parameter object is serialized and Base64-encoded so it fits into a single
            // string report parameter.
            report.Parameters["ClFinancialReportRptSC"].Value = Convert.ToBase64String(SerializationHelper.Serialize(FinancialSC));
            report.Parameters["cClientCompany"].Value = FinancialSC.CCOMPANYNAME;
            report.Parameters["Parameter1"].Value = @"Financial Master File of " + this.company.NDPID + @" ---> " + this.company.CCOMPANYNAME;
            report.Parameters["cCompanyAdd1"].Value = company.CADDRESS1.Trim();
            report.Parameters["cCompanyAdd2"].Value = company.CADDRESS2;
            report.Parameters["cCompanyAdd3"].Value = company.CADDRESS3;
            report.Parameters["cCompanyAdd4"].Value = company.CCOMPANYCITYSTATEPIN;
            // Each contact part is added only when non-blank, with its label and trailing spaces;
            // a telephone of "12345" and a blank fax give "TEL#:12345      " followed by any
            // e-mail or website parts. Trim requires these company fields to be non-null.
            report.Parameters["cCompanyTelephoneFax"].Value = (company.CTELEPHONE.Trim() != "" ? "TEL#:" + this.company.CTELEPHONE.Trim() + "      " : "") +
                                                              (company.CFAX.Trim() != "" ? "FAX#:" + this.company.CFAX.Trim() + "      " : "") +
                                                              (company.CEMAIL.Trim() != "" ? "E-MAIL: " + this.company.CEMAIL.Trim() + "      " : "") +
                                                              (company.CWEBSITE.Trim() != "" ? "WEBSITE:" + this.company.CWEBSITE.Trim() + "      " : "");
            report.Parameters["cCompanyPanCin"].Value = (company.CITPANNUMBER.Trim() != "" ? "PANNO.: " + this.company.CITPANNUMBER.Trim() + "   " : "") +
                                                        (company.CCIN.Trim() != "" ? "CIN.: " + this.company.CCIN.Trim() + "   " : "");
            // The registration date is printed only when its string form is non-empty and differs
            // from "1900-01-01"; otherwise the parameter is empty.
            report.Parameters["RegnDate"].Value = (company.DSTREGDDATE.Date.Date.GetString().Trim() != string.Empty && company.DSTREGDDATE.Date.Date.GetString().Trim() != "1900-01-01" ? "REGN. DATE:" + company.DSTREGDDATE.Date.Date.GetString().Trim() : string.Empty);
            report.Parameters["ParameterPageSkip"].Value = FinancialSC.PAGESKIP;
            report.Parameters["FromDate"].Value = FinancialSC.DFROMDATE.GetString();
            report.Parameters["ToDate"].Value = FinancialSC.DTODATE.GetString();
            report.Parameters["ClSpecialNoteText"].Value = FinancialSC.CSpecialNote;
            report.Parameters["cClcompanypannumber"].Value = company.CITPANNUMBER;
            // Blank or null text parameters are sent as a single space rather than empty.
            report.Parameters["Prepinted"].Value  = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? " " : Company.Parameters.CPrePrinted;
            report.Parameters["nReportTop"].Value = Company.Parameters.NReportTop;
            report.Parameters["cBranchName"].Value = Company.Parameters.CPrintBranchName == null ? " " : Company.Parameters.CPrintBranchName;
            report.Parameters["cFamilyName"].Value = Company.Parameters.CPrintFamilyName == null ? " " : Company.Parameters.CPrintFamilyName;
            report.Parameters["nClSortOrderNo"].Value = FinancialSC.NSORTORDER;
            report.Parameters["IsPaintDateFlag"].Value = (Company.Parameters.CPrintRunDate == "Y") ? true : false;
            report.Parameters["nClHTMLPassword"].Value = Company.Parameters.NHTMLPASSWORD;
            report.Parameters["emailSC"].Value = emailSC;

            // Reads the per-client SMTP flag once, from the first company in Data.Companies, and
            // stores it on the shared parameters.
            if (Company.Parameters.ChkSMTPEmailForIndividual == null)
                Company.Parameters.ChkSMTPEmailForIndividual = Data.Companies.Select(c => c.CUSESMTPFORINDEMAIL).FirstOrDefault();

            // The per-client mail path renders the report now, writes it as a PDF named after
            // EmailAttachment in the Email folder under the app base directory, sends it, shows
            // the send log, and returns before any ReportModel is built.
            if ((FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.eMail) && (Company.Parameters.ChkSMTPEmailForIndividual == "Y"))
            {
                DevExpress.Xpf.Printing.XtraReportPreviewModel _indreport = new DevExpress.Xpf.Printing.XtraReportPreviewModel();

                string fileName = string.Empty;
                fileName = string.Format(System.AppDomain.CurrentDomain.BaseDirectory + @"Email\" + emailSC.EmailAttachment + @".pdf");

                // report1 is the same report instance, only typed as XtraReport for the data
                // source and PDF export calls.
                DevExpress.XtraReports.UI.XtraReport report1 = report;
                report1.DataSource = popupsourcedetails;
                _indreport.Report = report1;
                report1.CreateDocument(false);
                report1.ExportToPdf(fileName);

                var mailbll = new SendMailBLL();
                var logSend = mailbll.SendEmail(emailSC, smtpSetting, false,true);
                ShowInformation(logSend);
                this.IsLoading = false;
                return;
            }

            // ReportModel receives the output type, rows, responses and mail settings, and handles
            // the output for each type.
            ReportModel model = new ReportModel(report, FinancialSC.REPORTOUTPUTTYPE, popupsourcedetails, this, _Response, emailSC);

            if (FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                // The preview tab goes on the nearest parent BaseControl matched by the title
                // "Client Ledger Balance". A tab with the same heading is not added twice, so
                // repeat prints for one client reuse the open tab.
                BaseControl ctrl = MyExtendedMethods.FindParent<BaseControl>(this, "Client Ledger Balance");
                string TabHeading = "Financial Ledger Balance - " + this.FinancialSC.FilterBOID.ToString();
                if (!ctrl.ContainsTab(TabHeading))
                {
                    DevExpress.Xpf.Core.DXTabItem vReturnValue = ctrl.AddTabItem(model, TabHeading);
                }
            }
            else if (FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.eMail)
            {
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Runs after a client is chosen: stores it as the screen client, builds the grid export
        /// header, requests the ledger, and refreshes the header with the client, branch and
        /// family. A null client is ignored.
        /// </summary>
        private void LoadClientReport(SelectedClientSC cClientSC)
        {
            if (cClientSC == null)
                return;

            SetClientVariables(cClientSC);
            this.FinancialSC.REPORTOUTPUTTYPE = ReportOutputType.Screen;
            this.FinancialSC.CFROMCLIENTID = cClientSC.cClientBoId;
            this.FinancialSC.CTOCLIENTID = cClientSC.cClientBoId;
            this.FinancialSC.CODE = true;
            // Must run before the header is built, because it fills the address, city, pin and
            // state fields read below.
            GetSelectedCompanyReportData();

            var _headersb = new StringBuilder();
            _headersb.Append(this.FinancialSC.CADDRESS1 + Environment.NewLine);
            _headersb.Append(this.FinancialSC.CADDRESS2 + Environment.NewLine);
            _headersb.Append(this.FinancialSC.CADDRESS3 + Environment.NewLine);
            // City, pin and state form one line such as "City - Pin, State"; Trim requires all
            // three to be non-null.
            _headersb.Append(string.Format("{0} - {1}, {2}", this.FinancialSC.CCITY.Trim(), this.FinancialSC.CPIN.Trim(), this.FinancialSC.CSTATE.Trim()) + Environment.NewLine);
            _headersb.Append(Environment.NewLine);
            _headersb.Append(string.Format("Client ID : {0}{1}", this.FinancialSC.ScreenClientID, Environment.NewLine));
            _headersb.Append(string.Format("Client Name : {0}{1}", this.FinancialSC.ScreenClientName, Environment.NewLine));
            _headersb.Append(string.Format("From : {0} To : {1}{2}", this.FinancialSC.DFROMDATE.ToString("dd/MM/yyyy"), this.FinancialSC.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));
            dgvFinancialStView.CustomReportHeader = _headersb.ToString();

            // The parameterless overload reads ScreenClientID, which SetClientVariables set above,
            // so that order must be kept.
            GetReportDataFromServer();
            IsFromPage = true;

            fHeader.ScreenClientID = cClientSC.cClientBoId;
            fHeader.ScreenClientName = cClientSC.cClientName;
            // The client's branch must exist for this firm, or reading CBRANCHNAME on the null
            // result throws.
            fHeader.Branch = Data.Branches.Where(c => c.CBRANCHCODE == cClientSC.cBranchCode && c.NFIRMNUMBER == this.FinancialSC.NFIRMNUMBER).FirstOrDefault().CBRANCHNAME;
            fHeader.Family = null;
            // The family name is shown only when a family matches on code, branch and firm;
            // otherwise Family stays null.
            if (!string.IsNullOrWhiteSpace(cClientSC.cFamilyCode))
            {
                var families = Data.Families.Where(c => c.CFAMILYCODE == cClientSC.cFamilyCode && c.CBRANCHCODE == cClientSC.cBranchCode && c.NFIRMNUMBER == this.FinancialSC.NFIRMNUMBER).ToList();
                if (families != null && families.Count > 0)
                {
                    fHeader.Family = families.FirstOrDefault().CFAMILYNAME;
                }
            }
            groupFHeader.Header = fHeader;
        }

        /// <summary>
        /// Rejects a blank client only on explicit validation; blanks are allowed while the user is
        /// typing.
        /// </summary>
        private void ddpFromSearch_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                if (string.IsNullOrWhiteSpace((string)e.Value))
                {
                    e.IsValid = false;
                    e.SetError("Please Enter or Select Client!");
                    return;
                }
            }
        }

        /// <summary>
        /// Filters the cached clients by firm, then by branch, group and family range when those
        /// are set, and keeps only DP accounts unless general accounts are included. Sort order 0
        /// sorts by BOID and 1 by name; any other value keeps the server order. Returns null when
        /// nothing is cached.
        /// </summary>
        private List<SelectedClientSC> GetClients()
        {
            if (this._Clients == null)
                return null;

            var clients = this._Clients.Where(c => c.nFirmnumber == FinancialSC.NFIRMNUMBER).ToList();
            if (!string.IsNullOrWhiteSpace(this.FinancialSC.CBRANCHCODE))
            {
                clients = clients.Where(c => c.cBranchCode == this.FinancialSC.CBRANCHCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(this.FinancialSC.CGROUPCODE))
            {
                clients = clients.Where(c => c.cGroupCode == this.FinancialSC.CGROUPCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(this.FinancialSC.CFROMFAMILYCODE))
            {
                if (!string.IsNullOrWhiteSpace(this.FinancialSC.CTOFAMILYCODE))
                {
                    // The family range is applied only when both bounds are set, and is inclusive
                    // and ordinal: from "F01" to "F05", "F03" is kept while "F10" is dropped
                    // because '1' sorts after '0'.
                    clients = clients.Where(c => (string.Compare(c.cFamilyCode, this.FinancialSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 && string.Compare(c.cFamilyCode, this.FinancialSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0)).ToList();
                }
            }

            if (!this.FinancialSC.IsIncludeGeneralAc)
            {
                clients = clients.Where(c => c.cdpaccount == "Y").ToList();
            }

            if (this.FinancialSC.NSORTORDER == 0)
            {
                clients = clients.OrderBy(c => c.cClientBoId).ToList();
            }
            if (this.FinancialSC.NSORTORDER == 1)
            {
                clients = clients.OrderBy(c => c.cClientName).ToList();
            }

            return clients;
        }

        /// <summary>
        /// Requests the ledger for the screen client, and does nothing while none is chosen. It
        /// clears the grid first so old rows are not shown under the new client. In only-BO mode
        /// outside load-all, it then drops the cache so the next lookup fetches a fresh client
        /// list.
        /// </summary>
        private void GetReportDataFromServer()
        {
            this.FinancialSC.CFROMCLIENTID = this.FinancialSC.ScreenClientID;
            this.FinancialSC.CTOCLIENTID = this.FinancialSC.ScreenClientID;
            this.FinancialSC.CODE = true;

            if (string.IsNullOrWhiteSpace(this.FinancialSC.ScreenClientID))
            {
                return;
            }

            dgvFinancial.ItemsSource = null;
            dgvFinancial.ShowLoadingPanel = true;
            proxyMain.GetFinancialStDataPrintAsync(Decompressor.Serialize(FinancialSC));
            if (this.FinancialSC.IsOnlyBoAcc)
            {
                if (!this.FinancialSC.IsOnlyDpAcc && !dataload)
                {
                    this._Clients = null;
                }
            }
        }

        /// <summary>
        /// Sets the client range from the argument, but the guard still checks ScreenClientID;
        /// unlike the other overload, it leaves the grid in place while loading.
        /// </summary>
        private void GetReportDataFromServer(string cBOID)
        {
            this.FinancialSC.CFROMCLIENTID = cBOID;
            this.FinancialSC.CTOCLIENTID = cBOID;
            this.FinancialSC.CODE = true;

            if (string.IsNullOrWhiteSpace(this.FinancialSC.ScreenClientID))
            {
                return;
            }

            dgvFinancial.ShowLoadingPanel = true;
            proxyMain.GetFinancialStDataPrintAsync(Decompressor.Serialize(FinancialSC));
        }

        /// <summary>
        /// Clears the chosen client and the grid; always returns true.
        /// </summary>
        private bool btnNext_Click()
        {
            InitializeFilters();
            dgvFinancial.ItemsSource = null;
            return true;
        }

        private void InitializeFilters()
        {
            FinancialSC.ScreenClientID = string.Empty;
            FinancialSC.ScreenClientName = string.Empty;
        }

        private void SetClientVariables(SelectedClientSC cClientSC)
        {
            FinancialSC.ScreenClientID = cClientSC.cClientBoId;
            FinancialSC.ScreenClientName = cClientSC.cClientName;
        }

        /// <summary>
        /// Checks the selected year and the date range, then either fetches the client list from
        /// the server or, when a usable cache exists, opens the search panel on it. isNewValue
        /// travels as the request's user state: false leads to the search panel, true to resolving
        /// the typed BOID.
        /// </summary>
        private void ValidateClient(bool isNewValue)
        {
            var clientbool = true;
            if (string.IsNullOrWhiteSpace(this.cboFinancialyear.Text))
            {
                ShowInformation("Please Select DP!!!");
                clientbool = false;
                cboFinancialyear.Focus();
                return;
            }

            // The year text must hold the start year in characters 0-3 and the end year in 5-8,
            // giving a range from 1 April to 31 March; text shorter than nine characters makes
            // Substring throw.
            var start = "01-APR-" + this.cboFinancialyear.Text.Substring(0, 4);
            var end = "31-MAR" + "-" + this.cboFinancialyear.Text.Substring(5, 4);

            // An out-of-year From date is reset to the year start, and an out-of-year To date to
            // the year end. A From after the To moves To to the company end date. Any of these
            // corrections stops here, so the user must refresh again.
            if (this.FinancialSC.DFROMDATE.Date < Convert.ToDateTime(start) || this.FinancialSC.DFROMDATE.Date > Convert.ToDateTime(end))
            {
                ShowInformation("Date out of range");
                this.FinancialSC.DFROMDATE = Convert.ToDateTime(start);
                clientbool = false;
            }

            if (this.FinancialSC.DTODATE.Date < Convert.ToDateTime(start) || this.FinancialSC.DTODATE.Date > Convert.ToDateTime(end))
            {
                ShowInformation("Date out of range");
                this.FinancialSC.DTODATE = Convert.ToDateTime(end);
                clientbool = false;
            }

            if (this.FinancialSC.DFROMDATE > this.FinancialSC.DTODATE)
            {
                this.FinancialSC.DTODATE = Company.Current.DENDDATE;
                ShowInformation("To Date cann't be greater than to From Date...");
                clientbool = false;
            }

            if (!clientbool)
                return;

            // An empty filter box always means loading every client.
            if (string.IsNullOrWhiteSpace(this.txtFilterBoid.Text))
                dataload = true;

            // Outside load-all mode, decides whether the cache can still be used: without general
            // accounts it is always dropped, and with general accounts and only-DP it is dropped
            // when no cached BOID contains _ClientID.
            if (!dataload)
            {
                this.cType = this.FinancialSC.IsOnlyDpAcc ? "A05" : "ALL"; //Account Type of Client Filter
                if (this.FinancialSC.IsIncludeGeneralAc)
                {
                    if (_Clients != null)
                    {
                        if (this.FinancialSC.IsOnlyDpAcc)
                        {
                            if (_Clients.Where(c => c.cClientBoId.Contains(_ClientID)).ToList().Count == 0)
                            {
                                _Clients = null;
                            }
                        }
                    }
                }
                else
                {
                    _Clients = null;
                }
            }


            if (_Clients == null)
            {
                // A new fetch needs at least one account-type checkbox ticked; the message names
                // both options.
                if (this.chkOnlyBO.IsChecked == false && this.chkOnlyDP.IsChecked == false)
                {
                    ShowInformation("Please Select Either 'Only Demat Account' or 'ONly Bo Account'! ");
                    return;
                }
                IsLoading = true;
                // A _ClientID not found in the typed text falls back to "ALL".
                if (txtFilterBoid.Text != null)
                {
                    if (!txtFilterBoid.Text.Contains(_ClientID))
                    {
                        _ClientID = "ALL";
                    }
                }

                // In load-all mode the text filter and client id are both "ALL", whatever was
                // typed.
                if (dataload)
                {
                    _ClientID = "ALL";
                    if (this.FinancialSC.IsIncludeGeneralAc == false)
                        _ClientID = "ALL";
                    proxyMain.GetFinancialStSingleAsync(cboDP.SelectedFirmNumber, 
                                                        @"01-APR-" + FinancialSC.CREPORTFINANCIALYEAR, "ALL", _ClientID,
                                                        this.chkOnlyBO.IsChecked.GetValueOrDefault() ? "Y" : "N", isNewValue);
                    return;
                }

                // Otherwise the typed text is sent as the filter, with _ClientID as set by the
                // validation handler.
                proxyMain.GetFinancialStSingleAsync(cboDP.SelectedFirmNumber, @"01-APR-" + FinancialSC.CREPORTFINANCIALYEAR, txtFilterBoid.Text, _ClientID,
                                                 this.chkOnlyBO.IsChecked.GetValueOrDefault() ? "Y" : "N", isNewValue);
                return;
            }
            else
            {
                // With a cache, the filtered list goes straight to the search panel without a
                // server round trip.
                var ltClient = GetClients();
                SearchPanel.Initialize(ltClient, "SearchSetSelection");
                SearchPanel.OptionColName = "Client";
                SearchPanel.SetColumnNames("BOID", "Name", "City", "State", "Branch");
                SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
                SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                SearchPanel.ShowSearchPanel();
            }
            // Reached only on the cache branch, because every fetch path returns after its
            // request.
            IsLoading = false;
        }

        /// <summary>
        /// Does nothing once the control has no parent. A null client clears FilterBOID; any other
        /// client is loaded.
        /// </summary>
        private void SetClientOnChange(SelectedClientSC cClientSC)
        {
            if (this.Parent == null) return;
            if (cClientSC != null)
            {
                LoadClientReport(cClientSC);
            }
            else
            {
                this.FinancialSC.FilterBOID = null;
            }
        }

        /// <summary>
        /// Resolves typed text against the cached clients, which must already be loaded. In only-DP
        /// mode the raw text may match part of a BOID; otherwise it is converted with ConvertToBOID
        /// and must match exactly. Several matches open the search panel, one loads that client,
        /// and none returns false.
        /// </summary>
        public bool ValidateAndSetClient(string vBOID)
        {
            this.FinancialSC.FilterBOID = vBOID;

            List<SelectedClientSC> clientList = null;

            if (!FinancialSC.IsOnlyBoAcc && FinancialSC.IsOnlyDpAcc)
                clientList = this._Clients.Where(c => c.cClientBoId.Contains(vBOID)).ToList();
            else
            {
                var onlyboid = AppHelpers.ConvertToBOID(vBOID, cboDP.SelectedCompany);
                clientList = this._Clients.Where(c => c.cClientBoId == onlyboid).ToList();
            }
            if (clientList.Count > 1)
            {
                SearchPanel.Initialize(clientList, "SearchClientWin");
                SearchPanel.OptionColName = "Client";
                SearchPanel.SetColumnNames("BOID", "Name", "City", "State", "Branch");
                SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
                SearchPanel.ShowSearchPanel();
                return true;
            }
            else if (clientList.Count == 1)
            {
                SetClientOnChange(clientList[0]);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns debit minus credit formatted with up to two decimals and no forced leading zero:
        /// 1500.456 gives "1500.46", 0.5 gives ".5" and -200 gives "-200". A zero difference
        /// returns null; a null difference passes the check and formats as an empty string.
        /// </summary>
        private string GetFinalBalance()
        {
            var finalTotal = Debitamt - Creditamt;
            if (finalTotal != 0)
                return string.Format("{0:#.##}", finalTotal);
            else
                return null;
        }

        /// <summary>
        /// Asks whether to save. On yes it shows a save dialog, opens the chosen file and hands
        /// _Result.Items to ShowFinanceStSaveBox, and a mail window and an upload message follow
        /// when the background work and upload finish. The output type is set back to Screen after
        /// the save starts.
        /// </summary>
        private void SaveReportToFile()
        {
            this.FinancialSC.REPORTOUTPUTTYPE = ReportOutputType.File;
            this.FinancialSC.CFILENAME = "FinancialStatement";
            Stream fileStream = null;
            if (this.FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.File)
            {
                MyMessageHelper.Closed += (s, args) =>
                {
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        var saveDialog = new SaveFileDialog() { FileName = this.FinancialSC.CFILENAME };
                        bool? dialogResult = saveDialog.ShowDialog();
                        if (dialogResult.HasValue && dialogResult.Value)
                        {
                            fileStream = saveDialog.OpenFile();
                            this.FinancialSC.CFILENAME = saveDialog.SafeFileName;
                            var printingHelper = new PrintingHelper();
                            printingHelper.backgroundworker.RunWorkerCompleted += (worker, workerArgs) =>
                            {
                                var sendMail = new SendMail(string.Format("Financial Reports [{0}] for client [{1}] are generated.", this.FinancialSC.CFILENAME.Trim(), this.FinancialSC.CFROMCLIENTID.Trim()), "");
                                sendMail.Show();
                            };
                            ReportHelper.UploadCompleted += (uploader, uploadArgs) =>
                            {
                                this.IsLoading = false;
                                this.ShowInformation("Report Uploaded Successfully");
                            };
                            var saveResult = printingHelper.ShowFinanceStSaveBox(_Result.Items, fileStream, this.FinancialSC.CFILENAME, this.FinancialSC);
                            this.FinancialSC.REPORTOUTPUTTYPE = ReportOutputType.Screen;
                        }
                        else
                        {
                            fileStream = null;
                            return;
                        }
                    }
                    // Runs when the confirmation is declined or after a save has started;
                    // cancelling the save dialog returns before this line.
                    this.IsLoading = true;
                };
                MyMessageHelper.ShowConfirmation("Do you want to save the report?");
            }
        }

        /// <summary>
        /// Makes one report per configured response; a DataList that is not a
        /// List&lt;ReportFinancialSC&gt; reaches PreviewReportData as null.
        /// </summary>
        private void PreviewReports(string fileName = null)
        {
            foreach (var response in _Response)
            {
                PreviewReportData(response.DataList as List<ReportFinancialSC>, null);
            }
        }

        /// <summary>
        /// Handles picks from both search modes. The validate handler is detached while the client
        /// is applied, so setting FilterBOID does not trigger a lookup. _searchState also makes the
        /// next validation after it is reattached return early.
        /// </summary>
        private void SearchPane_ClientRowClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
                return;

            if (e.Identity.ToString() == "SearchSetSelection" || e.Identity.ToString() == "SearchClientWin")
            {
                txtFilterBoid.Validate -= TxtFilterBoid_Validate;
                _searchState = "Selected";
                var selectedClient = (SelectedClientSC)e.GridSelectedItem;
                SetClientVariables(selectedClient);
                this.FinancialSC.FilterBOID = selectedClient.cClientBoId;
                LoadClientReport(selectedClient);
                txtFilterBoid.Validate += TxtFilterBoid_Validate;
            }
        }

        /// <summary>
        /// Opens the source document of a double-clicked ledger row, ignoring hits outside real
        /// data rows.
        /// </summary>
        private void DgvFinancialStView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            FrameworkElement rowElement = dgvFinancialStView.GetRowElementByRowHandle(e.HitInfo.RowHandle);
            if (rowElement == null)
                return;

            if (LayoutHelper.FindElementByType(rowElement, typeof(GridRow)) == null)
                return;

            var ledger = dgvFinancialStView.FocusedRowData.Row as vwRptGlobBillLedgerSC;
            string voucherNo = string.Empty;
            voucherNo = ledger.cLedgerVoucherNumber;
            // Short voucher numbers are padded so Substring(0, 2) cannot throw: "7" becomes "007".
            if (voucherNo.Length < 2)
                voucherNo = "00" + voucherNo;

            // Opening-balance rows have no document to open.
            if (Convert.ToString(voucherNo).Substring(0, 2) == "OP")
                return;

            // Cash/bank, journal and "BR" vouchers open CBJVZoom with the row date and the
            // selected year text.
            if (Convert.ToString(voucherNo).Substring(0, 2) == "CB" || Convert.ToString(voucherNo).Substring(0, 2) == "JV" || Convert.ToString(voucherNo).Substring(0, 2) == "BR")
            {
                var voucherZoom = new CBJVZoom(ledger.nFirmnumber, voucherNo, ledger.cdledgerdatestr.ToString(), cboFinancialyear.Text);
                voucherZoom.ShowDialog();
                return;
            }

            // Any other voucher opens a bill view, but only for rows whose trimmed BOID is 16
            // characters long.
            if (ledger.cClientBoId.Trim().Length == 16)
            {
                var billZoom = new BillZoom(new BillZoomSC()
                {
                    NFIRMNUMBER = ledger.nFirmnumber,
                    CBILLNO = Convert.ToString(voucherNo),
                    DBILLDATE = Convert.ToDateTime(ledger.cdledgerdatestr),
                    CCLIENTBOID = ledger.cClientBoId,
                    CCLIENTNAME = this.FinancialSC.ScreenClientName,
                    DFROMDATE = this.FinancialSC.DFROMDATE,
                    DTODATE = this.FinancialSC.DTODATE
                });
                billZoom.ShowDialog();
            }
        }

        /// <summary>
        /// Filters the loaded ledger by voucher prefix: BL bills, RC receipts, PY payments, and
        /// "Others" for numbers starting with a digit. The filtered sets are lazy queries over
        /// clientFinancialDetails. Unknown or blank values leave the grid unchanged.
        /// </summary>
        private void ComboBoxEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (clientFinancialDetails == null)
                return;

            if (string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                return;

            switch (Convert.ToString(e.NewValue))
            {
                case "All":
                    dgvFinancial.ItemsSource = clientFinancialDetails;
                    break;
                case "Bills":
                    dgvFinancial.ItemsSource = clientFinancialDetails.Where(c => c.cLedgerVoucherNumber.StartsWith("BL"));
                    break;
                case "Receipts":
                    dgvFinancial.ItemsSource = clientFinancialDetails.Where(c => c.cLedgerVoucherNumber.StartsWith("RC"));
                    break;
                case "Payments":
                    dgvFinancial.ItemsSource = clientFinancialDetails.Where(c => c.cLedgerVoucherNumber.StartsWith("PY"));
                    break;
                case "Others":
                    dgvFinancial.ItemsSource = clientFinancialDetails.Where(c => Regex.IsMatch(c.cLedgerVoucherNumber, "^[0-9]"));
                    break;
            }
        }

        /// <summary>
        /// Choosing a year resets both dates to the full April-to-March span of that year.
        /// </summary>
        private void cboFinancialyear_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cboFinancialyear.Text))
            {
                var start = "01-APR-" + cboFinancialyear.Text.Substring(0, 4);
                var end = "31-MAR-" + cboFinancialyear.Text.Substring(5, 4);
                this.FinancialSC.DFROMDATE = Convert.ToDateTime(start).Date;
                this.FinancialSC.DTODATE = Convert.ToDateTime(end).Date;
            }
        }

        /// <summary>
        /// Balance is a running figure, so a plain Sum would add balances together. This item shows
        /// _sum instead, which keeps the last non-null value seen while the rows are calculated.
        /// </summary>
        private void DgvFinancial_CustomSummary(object sender, CustomSummaryEventArgs e)
        {
            if (((GridSummaryItem)e.Item).FieldName == "nLedgerBalance")
            {
                // Each row calculated with a non-null balance overwrites _sum: balances 100, null,
                // 250 in calculation order leave 250.
                if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Calculate && e.FieldValue != null)
                    _sum = Convert.ToDouble(e.FieldValue);
                if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    // At finalization a non-null value replaces the tracked one before it is set
                    // as the total.
                    if (e.FieldValue != null)
                        _sum = (double)e.FieldValue;
                    e.TotalValue = _sum;
                }
            }
        }

        /// <summary>
        /// Any change to a bool property of the parameters clears the chosen client and the grid,
        /// so toggling a flag forces a new client pick.
        /// </summary>
        private void _ClFinancialStRptParamSC_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender.GetType() == typeof(Model.Reports.FinancialSC))
            {
                if (sender.GetType().GetProperty(e.PropertyName).PropertyType == typeof(bool))
                {
                    this.FinancialSC.ScreenClientID = string.Empty;
                    this.FinancialSC.ScreenClientName = string.Empty;
                    dgvFinancial.ItemsSource = null;
                }
            }
        }

        /// <summary>
        /// Search button: drops the cache unless load-all was already on, turns load-all on, and
        /// runs ValidateClient(false), so the full list comes back and the search panel opens.
        /// </summary>
        private void TxtFilterBoid_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (!dataload)
                _Clients = null;
            dataload = true;
            ValidateClient(false);
        }

        /// <summary>
        /// On explicit validation with the search panel closed, it resolves the typed client. A
        /// cache hit is resolved locally, a cache miss is an error, and with no cache a server
        /// lookup follows through ValidateClient(true). Input of exactly 16 characters sends "ALL"
        /// as _ClientID, and shorter or longer input sends itself. In only-BO mode the text is
        /// converted to a BOID and _ClientID becomes "A05".
        /// </summary>
        private void TxtFilterBoid_Validate(object sender, ValidationEventArgs e)
        {
            if (SearchPanel != null && !SearchPanel.IsOpen && e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                // Skips exactly one validation after a search-panel pick, so the picked client is
                // not looked up again.
                if (_searchState == "Selected")
                {
                    _searchState = "Normal";
                    return;
                }

                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    return;

                if (_Clients != null)
                {
                    if (ValidateAndSetClient(e.Value.ToString()))
                        return;

                    e.IsValid = false;
                    e.ErrorContent = "Invalid Client!";
                    SetClientOnChange(null);
                    return;
                }

                _ClientID = "ALL";
                if (e.Value.ToString().Length != 16)
                    _ClientID = e.Value.ToString();

                string filterBoid = string.Empty;
                if (this.FinancialSC.IsOnlyBoAcc && !this.FinancialSC.IsOnlyDpAcc)
                {
                    filterBoid = AppHelpers.ConvertToBOID(e.Value.ToString(), cboDP.SelectedCompany);
                    _ClientID = "A05";
                }
                else
                {
                    filterBoid = e.Value.ToString();
                }
                this.FinancialSC.FilterBOID = filterBoid;
                ValidateClient(true);
                return;
            }

            // Every edit while typing marks the box invalid and clears FilterBOID until the text
            // is validated.
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                e.IsValid = false;
                e.ErrorContent = "Invalid Client!";
                SetClientOnChange(null);
            }
        }

        /// <summary>
        /// Including general accounts enables both account checkboxes, clears both flags, and locks
        /// the filter box at "ALL". Excluding them forces only-BO mode with both checkboxes
        /// disabled and leaves the box editable with "ALL".
        /// </summary>
        private void ChkIncludeGeneralAcc_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null && (bool)e.NewValue)
            {
                this.FinancialSC.IsIncludeGeneralAc = true;
                chkOnlyBO.IsEnabled = true;
                chkOnlyDP.IsEnabled = true;
                this.FinancialSC.IsOnlyBoAcc = false;
                this.FinancialSC.IsOnlyDpAcc = false;
                txtFilterBoid.Text = "ALL";
                txtFilterBoid.IsEnabled = false;
                return;
            }

            this.FinancialSC.IsIncludeGeneralAc = false;
            this.FinancialSC.IsOnlyBoAcc = true;
            chkOnlyBO.IsEnabled = false;
            chkOnlyDP.IsEnabled = false;
            this.FinancialSC.IsOnlyDpAcc = false;
            txtFilterBoid.Text = "ALL";
            txtFilterBoid.IsEnabled = true;
        }

        /// <summary>
        /// Reloads financial years only when the firm differs from the one they were loaded for.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (dlNDPID != this.FinancialSC.NFIRMNUMBER)
            {
                proxyMain.GetFinancialStSetupYearAsync(this.FinancialSC.NFIRMNUMBER, null);
            }
        }

        /// <summary>
        /// Resets the client identity and totals shown; the opening-balance fields keep their last
        /// values.
        /// </summary>
        private void ClearFinanceHeader()
        {
            fHeader.ScreenClientID = null;
            fHeader.ScreenClientName = null;
            fHeader.FinalTotal = null;
            fHeader.CrDr = null;
            fHeader.DebitTotal = null;
            fHeader.CreditTotal = null;
            fHeader.Branch = null;
            fHeader.Family = null;
        }

        /// <summary>
        /// Shared by chkOnlyBO and chkOnlyDP, told apart by name. Every change drops the cached
        /// clients. Unchecking, after the first change, disables the filter box when the other flag
        /// is also off. Checking only-DP without general accounts is turned back into only-BO.
        /// Checking either one while the other is on clears the header and grid and turns the other
        /// flag off, so the two modes never stay on together.
        /// </summary>
        private void ChkOnlyBoAcc_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            checkEdit = (CheckEdit)sender;
            if (e.NewValue != null && !(bool)e.NewValue)
            {
                _Clients = null;
                if (isCheckChanged)
                {
                    if ((checkEdit.Name == nameof(chkOnlyBO) && !this.FinancialSC.IsOnlyDpAcc) || (checkEdit.Name == nameof(chkOnlyDP) && !this.FinancialSC.IsOnlyBoAcc))
                    {
                        txtFilterBoid.IsEnabled = false;
                    }
                }
                isCheckChanged = true;
                return;
            }

            _Clients = null;
            isCheckChanged = true;
            if (checkEdit.Name == nameof(chkOnlyDP) && !this.FinancialSC.IsIncludeGeneralAc)
            {
                this.FinancialSC.IsOnlyDpAcc = false;
                this.FinancialSC.IsOnlyBoAcc = true;
                return;
            }

            txtFilterBoid.IsEnabled = true;
            txtFilterBoid.Text = string.Empty;

            if (checkEdit.Name == nameof(chkOnlyBO) && this.FinancialSC.IsOnlyDpAcc)
            {
                isCheckChanged = false;
                ClearFinanceHeader();
                txtFilterBoid.Text = string.Empty;
                dgvFinancial.ItemsSource = null;
                if (!dataload)
                    _Clients = null;
                this.FinancialSC.IsOnlyDpAcc = false;
            }

            if (checkEdit.Name == nameof(chkOnlyDP) && this.FinancialSC.IsOnlyBoAcc)
            {
                isCheckChanged = false;
                ClearFinanceHeader();
                txtFilterBoid.Text = string.Empty;
                dgvFinancial.ItemsSource = null;
                if (!dataload)
                    _Clients = null;
                this.FinancialSC.IsOnlyBoAcc = false;
            }
        }

        /// <summary>
        /// Re-entering the filter dock in filter mode resets the client, cache, header, grid and
        /// load-all flag.
        /// </summary>
        private void FilterDockLayout_DockItemActivated_1(object sender, DockItemActivatedEventArgs ea)
        {
            if (this.FinancialSC.CallingFrom == "ClientFinancial")
            {
                var cleared = btnNext_Click();
                _Clients = null;
                ClearFinanceHeader();
                txtFilterBoid.Text = string.Empty;
                dgvFinancial.ItemsSource = null;
                dataload = false;
            }
        }

        /// <summary>
        /// Accepts a From date only within the selected year; the year text must be at least nine
        /// characters long.
        /// </summary>
        private void ddpFrom_Validate_1(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                var start = "01-APR-" + cboFinancialyear.Text.Substring(0, 4);
                var end = "31-MAR-" + cboFinancialyear.Text.Substring(5, 4);
                if (e.Value != null)
                {
                    if (((DateTime)e.Value).Date < Convert.ToDateTime(start) || ((DateTime)e.Value).Date > Convert.ToDateTime(end))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Date should be within Financial Year " + cboFinancialyear.Text;
                        return;
                    }
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// An out-of-year To date is marked invalid and DTODATE is set to the current time. A To
        /// date before From also resets it to now, but with a message rather than an error.
        /// </summary>
        private void ddpTo_Validate_1(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                var start = "01-APR-" + cboFinancialyear.Text.Substring(0, 4);
                var end = "31-MAR-" + cboFinancialyear.Text.Substring(5, 4);
                if (e.Value != null)
                {
                    if (((DateTime)e.Value).Date < Convert.ToDateTime(start) || ((DateTime)e.Value).Date > Convert.ToDateTime(end))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Date out of range";
                        this.FinancialSC.DTODATE = DateTime.Now;
                    }
                    else
                    {
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }

                    if (this.FinancialSC.DFROMDATE > ((DateTime)e.Value).Date)
                    {
                        this.FinancialSC.DTODATE = DateTime.Now;
                        ShowInformation("To Date cann't be greater than to From Date...");
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Receives the client list that ValidateClient requested. A null list resets the header
        /// object and leaves load-all mode. UserState carries isNewValue: false opens the search
        /// panel and requests the ledger for the current screen client, which returns early if none
        /// is set. True resolves FilterBOID, and on no match re-runs the filter box validation.
        /// </summary>
        private void MainReport_GetFinancialStSingleCompleted(object sender, GetFinancialStSingleCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            _Clients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

            if (_Clients == null)
            {
                ShowInformation("No Client are available in selected Branch and Family");
                IsLoading = false;
                dataload = false;
                dgvFinancial.ItemsSource = null;
                this.fHeader = new FinanceHeader();
                groupFHeader.Header = fHeader;
                return;
            }
            // _Clients is non-null here, so GetClients returns a list.
            var ltClient = GetClients();
            if (_Clients != null)
            {
                if ((bool)e.UserState == false)
                {
                    if (ltClient.Count > 0)
                    {
                        SearchPanel.Initialize(ltClient, "SearchSetSelection");
                        SearchPanel.OptionColName = "Client";
                        SearchPanel.SetColumnNames("BOID", "Name", "City", "State", "Branch");
                        SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                        SearchPanel.ShowSearchPanel();
                        GetReportDataFromServer();
                        IsFromPage = false;
                    }
                    else
                    {
                        ShowInformation("No Client are available in selected Branch and Family");
                    }
                }
                else
                {
                    if (!ValidateAndSetClient(FinancialSC.FilterBOID))
                        this.txtFilterBoid.DoValidate();
                }
            }
            else
            {
                ShowInformation("No Records are Available");
            }
            IsLoading = false;
        }

        /// <summary>
        /// Binds a ledger result. It builds the export header, enables or disables the output
        /// buttons by whether rows came back, and stores the client's mail address. It then
        /// computes total debit, credit, opening balance and the signed final balance into fHeader.
        /// An error clears the grid and the bottom totals.
        /// </summary>
        private void MainReport_GetFinancialStDataPrintCompleted(object sender, GetFinancialStDataPrintCompletedEventArgs e)
        {
            dgvFinancial.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                var exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                dgvFinancial.ItemsSource = null;
                grpBottom.DataContext = null;
                return;
            }
            var _Result = Decompressor.DeSerialize<ListContainer>(e.Result);

            _sum = 0.0;
            clientFinancialDetails = _Result.GetSourceOfType<List<vwRptGlobBillLedgerSC>>(0);

            var _headersb = new StringBuilder();
            _headersb.AppendLine(String.Format("Clientwise Financial Report {0}", this.FinancialSC.NDPID));
            _headersb.AppendLine(String.Format("From:{0} To:{1}", this.FinancialSC.DFROMDATE, this.FinancialSC.DTODATE));
            _headersb.AppendLine(String.Format("ClientID: {0}   [Name]: {1}", this.FinancialSC.ScreenClientID, this.FinancialSC.ScreenClientName));

            dgvFinancialStView.CustomReportHeader = _headersb.ToString();
            if (clientFinancialDetails == null)
            {
                ShowInformation("No Opening Balance is Available");
                fHeader.FinalTotal = null;
                fHeader.CrDr = null;
                fHeader.DebitTotal = null;
                fHeader.CreditTotal = null;
                _Operations.SetEnable(ButtonType.Print, false);
                _Operations.SetEnable(ButtonType.Excel, false);
                _Operations.SetEnable(ButtonType.Mail, false);
                return;
            }

            _Operations.SetEnable(ButtonType.Print, true);
            _Operations.SetEnable(ButtonType.Excel, true);
            _Operations.SetEnable(ButtonType.Mail, true);

            this.dgvFinancial.ItemsSource = clientFinancialDetails;

            // Reports an empty ledger with a message; the empty list stays bound.
            if (_Result.GetSourceOfType<List<vwRptGlobBillLedgerSC>>(0).Count == 0 || _Result.GetSourceOfType<List<vwRptGlobBillLedgerSC>>(0) == null)
            {
                ShowInformation("Sorry!!! No Report Found....");
            }

            _strNSDlEstATEeMAIL = _Result.GetSourceOfType<List<vwRptClientAddrSC>>(0).ElementAtOrDefault(0).cEmailAddressOriginal;

            dgvFinancial.ShowLoadingPanel = false;

            Creditamt = clientFinancialDetails.Sum(c => c.nLedgerCreditAmt);
            Debitamt = clientFinancialDetails.Sum(c => c.nLedgerDebitAmt);

            FinancialSC.FinalBalance = GetFinalBalance();

            // Opening debit and credit come from rows whose voucher number is "Opening Balance",
            // and the period totals exclude them. cOpBal is their sum, marked Cr when the opening
            // debit is zero: credit 500 only gives "500 Cr", and debit 300 gives "300 Dr".
            var openbal = clientFinancialDetails.Where(c => c.cLedgerVoucherNumber == "Opening Balance")
                                                .Sum(c => c.nLedgerDebitAmt);
            fHeader.nOpBalDebit = Debitamt - openbal;

            var stropenbal = clientFinancialDetails.Where(c => c.cLedgerVoucherNumber == "Opening Balance")
                                       .Sum(c => c.nLedgerCreditAmt);
            fHeader.nOpBalCredit = Creditamt - stropenbal;
            fHeader.cOpBal = string.Format("{0}", openbal + stropenbal);
            if (openbal == 0)
                fHeader.cOpBal = fHeader.cOpBal + " Cr";
            else
                fHeader.cOpBal = fHeader.cOpBal + " Dr";

            // The final total keeps the sign of debit minus credit, and positive means Dr: debit
            // 1200 and credit 800 give "400", shown as 400 Dr.
            if (!string.IsNullOrWhiteSpace(FinancialSC.FinalBalance))
            {
                if (Convert.ToDouble(FinancialSC.FinalBalance) != 0)
                {
                    double financeUpdate = Convert.ToDouble(FinancialSC.FinalBalance);
                    fHeader.FinalTotal = financeUpdate;
                    fHeader.CrDr = financeUpdate > 0 ? "Dr" : "Cr";
                }
                else
                {
                    fHeader.CrDr = null;
                    fHeader.FinalTotal = null;
                }
            }
            else
            {
                fHeader.FinalTotal = null;
                fHeader.CrDr = null;
            }
            // The totals shown are the grid column summary texts, taken after binding, and are
            // left blank when the sum is zero.
            fHeader.CreditTotal = Creditamt == 0 ? string.Empty : string.Format("{0}", this.dgvFinancial.Columns["nLedgerCreditAmt"].TotalSummaryText);
            fHeader.DebitTotal = Debitamt == 0 ? string.Empty : string.Format("{0}", this.dgvFinancial.Columns["nLedgerDebitAmt"].TotalSummaryText);
            grpBottom.DataContext = fHeader;
        }

        /// <summary>
        /// Fills the year combo for the current firm and records that firm in dlNDPID; IsLoading is
        /// cleared even on error.
        /// </summary>
        private void _MainReportSrvClient_GetFinancialStSetupYearCompleted(object sender, GetFinancialStSetupYearCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                var exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            _FinancialYear = new List<ReportFinancialYearSC>();
            _FinancialYear = Decompressor.DeSerialize<List<ReportFinancialYearSC>>(e.Result);
            this.cboFinancialyear.ItemsSource = _FinancialYear;
            dlNDPID = FinancialSC.NFIRMNUMBER;
        }

        /// <summary>
        /// Takes the first List&lt;ReportFinancialSC&gt; from the preview result, turns it into
        /// report configurations, and shows or mails one report per entry.
        /// </summary>
        private void _MainReportSrvClient_GetScreenFinancialStDataPreviewCompleted(object sender, GetScreenFinancialStDataPreviewCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                this.IsLoading = false;
                return;
            }
            var reportData = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<ReportFinancialSC>>(0);
            var statementConfig = new FinancialStatementConfig();
            _Response = statementConfig.FinanacialStatementReportConfiguration(reportData, FinancialSC);
            PreviewReports(null);
        }

        public string GetTitle()
        {
            return "Client Financial Report";
        }

        public Operations GetCRUDControl()
        {
            return this._Operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Binds the toolbar's Refresh, Print, Excel and Mail actions to this screen's handlers.
        /// </summary>
        public void IntializeCRUD()
        {
            this._Operations.RefreshFunc = RefreshFunc;
            this._Operations.PrintFunc = PrintFunc;
            this._Operations.ExcelFunc = ExcelFunc;
            this._Operations.MailFunc = EmailFunc;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return this.cboDP; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client, detaches all four completion handlers, and releases cached
        /// data, parameters and the named controls. The screen cannot be used after this call.
        /// </summary>
        public void Dispose()
        {
            if (proxyMain != null)
            {
                proxyMain.Abort();
                proxyMain.GetFinancialStSetupYearCompleted -= _MainReportSrvClient_GetFinancialStSetupYearCompleted;
                proxyMain.GetFinancialStSingleCompleted -= MainReport_GetFinancialStSingleCompleted;
                proxyMain.GetFinancialStDataPrintCompleted -= MainReport_GetFinancialStDataPrintCompleted;
                proxyMain.GetScreenFinancialStDataPreviewCompleted -= _MainReportSrvClient_GetScreenFinancialStDataPreviewCompleted;
                proxyMain = null;
            }
            _Clients = null;
            _ClosingDates = null;
            _CompanyDetails = null;
            _Families = null;
            fHeader = null;
            gridSummaryDebit = null;
            grpBranch = null;
            searchButton = null;
            cboDP = null;
            cboFinancialyear = null;
            chkIncludeGeneralAcc = null;
            chkOnlyBO = null;
            clientFinancialDetails = null;
            cboSortOrder = null;
            _Operations = null;
            company = null;
            _fileName = null;
            ddpFrom = null;
            ddpTo = null;
            dgvFinancial = null;
            dgvFinancialStView = null;
            FinancialSC = null;
            gridCreditAmount = null;
            gridDebitAmount = null;
            gridEntryDate = null;
            gridClientName = null;
            gridPartCode = null;
            gridAuthorizedUserName = null;
            gridModifiedOn = null;
            gridModifiedBy = null;
            grpIncludeGeneralAcc = null;
            groupFHeader = null;
            gridSummaryCredit = null;
            LayoutRoot = null;
            _strNSDlEstATEeMAIL = null;
            grpBottom = null;
            grpHeader = null;
            _ClientID = null;
            cType = null;
            _searchState = null;
            checkEdit = null;
            emailSC = null;
            _FinancialYear = null;
            smtpSetting = null;
            txtTotalCredit = null;
            txtOpBal = null;
            txtTotalDebit = null;
            txtClientlName = null;
            txtCrDr = null;
            txtFilterBoid = null;
            txtFinalTotal = null;
            txtClient = null;
        }

    }
}
