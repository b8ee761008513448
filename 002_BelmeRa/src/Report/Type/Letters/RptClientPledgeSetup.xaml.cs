/*
 * Builds pledge setup or unpledge setup letters, depending on the WindowType passed to the
 * constructor, which then chooses the service call, report class, captions and default file name
 * at every branch. The user selects clients either by from/to ranges or by a UDS grid of BOIDs,
 * and can add a serial number range; client and serial lists come from the report service
 * asynchronously and are kept as caches on the control. Preview, Print and PrintToFile validate
 * the shared RptPledgeLettersParamSC, fill its company fields and send it serialized to the
 * service. The data completion handler then branches on REPORTOUTPUTTYPE: a background PDF print,
 * a mail merge viewer for JPG, or report configurations that ShowReport renders into preview tabs
 * or into a chosen folder. SetReportParameters must run before each data request, and Dispose
 * aborts the service proxy and detaches the handlers.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Resources;
using BelmeRa.Report.PrintFile;
using BelmeRa.Report.Rpt.MainReports.Letters;
using BelmeRa.Report.ReportConfiguration.Letters;
using Ionic.Zip;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;
using System.Windows.Controls;
using DataObjects = BelmeRa.Model.ListContainer;
using DevExpress.Xpf.Editors;
using MessageBox = AppControls.MyMessageBox;
using AppControls;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Report.Type.Letters
{
    public partial class RptClientPledgeSetup : BaseControl, IBaseControl
    {

        #region Private Fields

        /// <summary>
        /// Company whose firm number matches the parameters, chosen by SetReportParameters;
        /// ShowReport and both Files overloads read its address, contact and registration fields,
        /// so it must be set before any report is built.
        /// </summary>
        private CompanySC _SelectedCompany;
        /// <summary>
        /// Pledge or unpledge mode, fixed at construction; the service calls, report classes,
        /// captions and default file names all branch on it.
        /// </summary>
        private WindowType vWindowType;
        /// <summary>
        /// Service proxy. Its six completion events are wired in the constructor and removed in
        /// Dispose, and each async request here returns through one of them.
        /// </summary>
        private MainReportRef.MainReportSrvClient _ClientService;
        /// <summary>
        /// Client list last handed to the UDS grid by DoProcess. It is the same list object stored
        /// in the parameters' FilteredClients; row deletes and the slider switch consult it, and a
        /// DP or date change clears it.
        /// </summary>
        private List<SelectedClientSC> UDSClientCollection;
        /// <summary>
        /// Normal/advanced slider, captured when it first loads; until then it is null and CheckUDS
        /// returns without changing any flag.
        /// </summary>
        private CheckEdit chkSlider;
        /// <summary>
        /// Counter appended to preview tab titles; it is pre-incremented, so the first preview tab
        /// ends in 1 and the next in 2.
        /// </summary>
        private int parentTabIndex;
        private ReportParameters reportBaseSC;
        /// <summary>
        /// Report configurations built from the latest letter data; ShowReport walks them, and the
        /// whole list also goes to each ReportModel created from them.
        /// </summary>
        private List<ReportServiceResponse> ReportResponse;
        /// <summary>
        /// Holds the print confirmation's close handler so the lambda can remove itself from
        /// MyMessageHelper.Closed when it runs; the pledge and unpledge data handlers share this
        /// one field.
        /// </summary>
        private EventHandler _MessageClosedHandler;
        /// <summary>
        /// Set by SetFixedValues; stays null when the window type is neither pledge nor unpledge
        /// setup.
        /// </summary>
        private string ReportName;
        /// <summary>
        /// Signatory data returned with the letter data; when null, the letter builders skip the
        /// two signature parameters.
        /// </summary>
        private PrintAuthoriseSignNameSC AuthorisedInfo;

        #endregion

        #region Constructor

        /// <summary>
        /// Wires all six service completion events before anything can start a request, then
        /// creates the parameter object for the current firm, which the property below turns into
        /// the DataContext the bound criteria edit.
        /// </summary>
        public RptClientPledgeSetup(WindowType vWindowType)
        {
            InitializeComponent();

            _ClientService = ServiceFactory.GetMainReportSrvClient();

            _ClientService.GetClientListForPledgeSetupLetterCompleted += _MainReportSrvClient_GetClientListForPledgeSetupLetterCompleted;
            _ClientService.GetClientListForUnpledgeSetupLetterCompleted += _MainReportSrvClient_GetClientListForUnpledgeSetupLetterCompleted;
            _ClientService.GetClientPledgeSetupLetterDataCompleted += _MainReportSrvClient_GetClientPledgeSetupLetterDataCompleted;
            _ClientService.GetClientUnpledgeSetupLetterDataCompleted += _MainReportSrvClient_GetClientUnpledgeSetupLetterDataCompleted;
            _ClientService.GetSrNoListForPledgeSetupLetterCompleted += _MainReportSrvClient_GetSrNoListForPledgeSetupLetterCompleted;
            _ClientService.GetSrNoListForUnpledgeSetupLetterCompleted += _MainReportSrvClient_GetSrNoListForUnpledgeSetupLetterCompleted;
            this.vWindowType = vWindowType;

            // Assigning this property replaces the DataContext, so this object is where every
            // bound criterion is written.
            _RptPledgeLettersParamSC = new RptPledgeLettersParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            // Preview and Print send the same request; what is actually produced is decided later
            // by REPORTOUTPUTTYPE in the data completion handler. The Word action also runs Print.
            ImportStrip.Preview = () => this.Preview();
            ImportStrip.Print = () => this.Print();
            ImportStrip.Word = () => this.Print();
            ImportStrip.Digital = () => this.PrintToFile();
            myRptSelectionCriteria.ShowDigital = true;

            //Executed when a report selection criteria changed.
            myRptSelectionCriteria.EditValueChanged += ReportCriteria_EditValueChanged;

            // Lets a row picked in the serial search panel fill the from or to serial field.
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;

            // Hooks the UDS grid events and names its three BOID columns.
            UpdateValuesFromTree();

            // Sets the report name, captions and default export file name for the chosen window
            // type.
            SetFixedValues();
        }

        #endregion

        #region Public Properties

        public RptPledgeLettersParamSC _RptPledgeLettersParamSC
        {
            // Returns null when the DataContext holds anything else, so every caller relies on the
            // constructor having set it and on Dispose not having cleared it yet.
            get { return (this.DataContext as RptPledgeLettersParamSC); }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Current firm's clients shown in the normal client controls; DoProcess fills it ordered
        /// by BOID with Metadata cleared.
        /// </summary>
        public List<SelectedClientSC> FilteredClients { get; set; }

        /// <summary>
        /// Serial numbers cached by a search-button fetch; typed lookups do not fill it. Null means
        /// the next search goes to the service, and a DP or date change resets it to null.
        /// </summary>
        public List<RptSrNoSingleSC> _SrNoList { get; set; }
        #endregion

        #region Private Methods

        // Set Fixed Values
        private void SetFixedValues()
        {
            // The two checks are independent, so a window type other than these two leaves
            // ReportName, TabHeader, TitleHint and the default file name unset.
            if (vWindowType == WindowType.PledgeSetup)
            {
                ReportName = Info.RptPledgeSetupLetters;
                TabHeader = Labels.PledgeSetupLettersCaption;
                TitleHint = Labels.PledgeSetupLettersCaption;

                myRptSelectionCriteria.DefaultFileName = "PledgeClients";
            }

            if (vWindowType == WindowType.UnPledgeSetup)
            {
                ReportName = Info.RptUnpledgeSetupLetters;
                TabHeader = Labels.UnpledgeSetupLettersCaption;
                TitleHint = Labels.UnpledgeSetupLettersCaption;

                myRptSelectionCriteria.DefaultFileName = "UnpledgeClients";
            }
        }

        // Sets validation and datasource to UDS Control
        private void UpdateValuesFromTree()
        {
            // Turning the UDS toggle on loads or refreshes the client list for the grid; see
            // chkUDS_EditValueChanged.
            UdsControl.chkUDS.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkUDS_EditValueChanged);

            // F2 in the first BOID column opens the client fetch.
            UdsControl.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            UdsControl.OnRowDelete += new UDSControl.OnRowDeleteHandler(UDSControl_OnRowDelete);
            // Field names and headers are matched by position: CBOID1 is shown as "BOID 1", CBOID2
            // as "BOID 2", CBOID3 as "BOID 3".
            UdsControl.SetFieldNames(new string[] { "CBOID1", "CBOID2", "CBOID3" });
            UdsControl.SetColumnHeaders(new string[] { "BOID 1", "BOID 2", "BOID 3" });
        }

        // Handle Client Click within report selection criteria
        private void ClientFetch(string vSwitch)
        {
            // The client list is fetched from the service only while the cache is null;
            // ReportCriteria_EditValueChanged sets it back to null when the DP or dates change,
            // forcing a new fetch.
            if (ClientDetails.ActualClients == null)
            {
                // The completion handler clears loading, receives vSwitch back as user state and
                // passes it on to DoProcess.
                IsLoading = true;

                if (vWindowType == WindowType.PledgeSetup)
                {
                    _ClientService.GetClientListForPledgeSetupLetterAsync(this._RptPledgeLettersParamSC, vSwitch);
                }
                else
                {
                    _ClientService.GetClientListForUnpledgeSetupLetterAsync(this._RptPledgeLettersParamSC, vSwitch);
                }
            }
            else
            {
                // Cached list: processed at once with no service round trip.
                DoProcess(vSwitch);
            }
        }

        // Sort the client list and fill the client controls
        private void DoProcess(string vSwitch)
        {
            // Sorting applies to the whole cached list; with both flags set, the CODE sort runs
            // last and wins, so clients end up ordered by BOID.
            if (_RptPledgeLettersParamSC.ALPHA)
                this.ClientDetails.ActualClients = this.ClientDetails.ActualClients.OrderBy(z => z.cClientName).ToList();
            if (_RptPledgeLettersParamSC.CODE)
                this.ClientDetails.ActualClients = this.ClientDetails.ActualClients.OrderBy(w => w.cClientBoId).ToList();

            // In UDS mode a ParentSwitch request only refreshes the UDS grid's source and returns;
            // the normal client controls keep what they had.
            if (_RptPledgeLettersParamSC.UDS)
            {
                if (vSwitch == ParentSwitch)
                {
                    UDSClientCollection = RefreshFilteredClients();
                    UdsControl.SetItemSource(UDSClientCollection, vSwitch);
                    return;
                }
            }

            // RefreshFilteredClients ends in ToList, so the result is never null; the check that
            // matters is the empty one, where no client for the current firm shows BoidSelection
            // and stops.
            this.FilteredClients = RefreshFilteredClients();

            if (this.FilteredClients != null)
                if (this.FilteredClients.Count == 0)
                {
                    ShowInformation(Messages.BoidSelection);
                    return;
                }

            // Clears Metadata on each client and then orders by BOID, so the normal client list is
            // BOID-ordered whatever ALPHA asked for.
            this.FilteredClients = this.FilteredClients.Select(c => { c.Metadata = false; return c; }).ToList();
            this.FilteredClients = this.FilteredClients.OrderBy(z => z.cClientBoId).ToList();
            // vSwitch is either ParentSwitch or the name of the search control that asked, telling
            // the client control which field the list is for.
            this.ClientDetails.SetItemSource(this.FilteredClients, vSwitch);
        }

        // Get filtered data from main collection
        private List<SelectedClientSC> RefreshFilteredClients()
        {
            // Keeps clients whose firm number equals the parameters' firm number, stores that list
            // on the parameter object and returns the same instance, so caller and parameters
            // share it. ActualClients must be non-null; each path into DoProcess checks that
            // first.
            _RptPledgeLettersParamSC.FilteredClients = ClientDetails.ActualClients.Where(c => (c.nFirmnumber == _RptPledgeLettersParamSC.NFIRMNUMBER)).ToList();
            return _RptPledgeLettersParamSC.FilteredClients;
        }

        //check UDS
        private void CheckUDS()
        {
            // chkSlider is only set once the slider has loaded, so an earlier call leaves every
            // flag untouched.
            if (this.chkSlider == null) { return; }

            // Reading IsChecked.Value requires the slider to hold true or false, not null.
            if (!this.chkSlider.IsChecked.Value)
            {
                // Off means normal mode: UDS cleared, sort flags reset to NONE, and any pending
                // grid edit cancelled before the UDS panel fades out.
                _RptPledgeLettersParamSC.UDS = false;
                _RptPledgeLettersParamSC.NONE = true;
                _RptPledgeLettersParamSC.CODE = false;
                _RptPledgeLettersParamSC.ALPHA = false;

                UdsControl.dgvUDSSearchView.CancelEdit();

                ((Storyboard)this.Resources["UDSFadeOut2"]).Begin();
            }
            else
            {
                // On means UDS mode: sort flags reset the same way, the grid gets a fresh empty
                // BOID collection so earlier entries are dropped, and editing starts before the
                // panel fades in.
                _RptPledgeLettersParamSC.UDS = true;
                _RptPledgeLettersParamSC.NONE = true;
                _RptPledgeLettersParamSC.CODE = false;
                _RptPledgeLettersParamSC.ALPHA = false;
                UdsControl.UDSClientCollection = new ObservableCollection<SelectedClientSC>();

                UdsControl.dgvUDSSearchView.BeginEdit();

                ((Storyboard)this.Resources["UDSFadeIn2"]).Begin();
            }
        }

        // Validating criteria
        private bool ValidateCriteria()
        {
            // UDS mode needs at least one BOID row; GetValidClients also rebuilds the UDSClients
            // filter text as it counts. Outside UDS mode that text is blanked so an earlier UDS
            // filter is not sent.
            if (_RptPledgeLettersParamSC.UDS)
            {
                if (GetValidClients() <= 0)
                {
                    ShowInformation(Messages.MinBoids);
                    return false;
                }

            }
            else
            {
                _RptPledgeLettersParamSC.UDSClients = string.Empty;
            }

            // Serial No Criteria validation
            if ((!string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.cSerialNoFrom) && string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.cSerialNoTo)) ||
                (string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.cSerialNoFrom) && !string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.cSerialNoTo)))
            {
                // Only one serial bound was given; the message names the missing one, e.g. from
                // blank and to 25 asks for the from serial.
                if (string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.cSerialNoFrom))
                {
                    ShowInformation("Please enter from serial no.");
                }
                else
                {
                    ShowInformation("Please enter to serial no.");
                }

                return false;
            }

            // The order check runs only when both bounds are present; both blank means no serial
            // filter at all.
            if (!string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.cSerialNoFrom))
            {

                if (!string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.cSerialNoTo))
                {
                    // Both bounds are parsed as Int64 and compared as numbers: from 9 to 10 passes
                    // even though "10" sorts before "9" as text, from 10 to 9 is rejected, and
                    // equal bounds pass.
                    if (Convert.ToInt64(_RptPledgeLettersParamSC.cSerialNoTo) < Convert.ToInt64(_RptPledgeLettersParamSC.cSerialNoFrom))
                    {
                        ShowInformation("To serial no must be Greater than or equal to From serial no.");
                        return false;
                    }

                }
            }

            // boid validation
            if (!string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CTOCLIENTNAME) ||
                            !string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CFROMCLIENTNAME))
            {
                // Client names must be given as a pair; a from name without a to name, or the
                // reverse, stops with ClientNameNotNull.
                ShowInformation(Messages.ClientNameNotNull);
                return false;
            }

            // The BOID range follows the same rule: both ends or neither.
            if (!string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CTOCLIENTID) ||
                !string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CFROMCLIENTID))
            {
                ShowInformation(Messages.BoIdNotNull);
                return false;
            }
            return true;
        }

        //Get Valid number of Clients in list
        private int GetValidClients()
        {
            // Outside UDS mode the result is always 0 and UDSClients is not touched.
            if (_RptPledgeLettersParamSC.UDS)
            {
                // Builds a parenthesised, comma separated list of quoted BOIDs: rows X1 and O'B
                // give ('X1', 'O''B'). With no rows UDSClients keeps its previous text.
                if (UdsControl.UDSClientCollection.Count > 0)
                {
                    _RptPledgeLettersParamSC.UDSClients = string.Format("('{0}')", string.Join("', '", UdsControl.UDSClientCollection.Select(z => QuoteLiteral(z.cClientBoId)).ToArray()));
                }

                // Callers treat a count of 0 or less as no selection.
                return UdsControl.UDSClientCollection.Count;
            }
            return 0;
        }

        // Doubles single quotes so the value stays inside its quoted literal
        private static string QuoteLiteral(string value)
        {
            // A null BOID passes through as null, which string.Join writes as an empty string,
            // giving '' for that row.
            return value == null ? null : value.Replace("'", "''");
        }

        //Setter method for report parameters used to fill report header

        private void SetReportParameters()
        {
            // Single throws unless exactly one company in Data.Companies has this firm number, so
            // a missing or duplicated firm stops the request here.
            _SelectedCompany = Data.Companies.Single(c => c.NFIRMNUMBER == _RptPledgeLettersParamSC.NFIRMNUMBER);
            _RptPledgeLettersParamSC.SetCompany(_SelectedCompany);
            // The company name and financial year come from the current company, not from the
            // company selected above.
            _RptPledgeLettersParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _RptPledgeLettersParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            _RptPledgeLettersParamSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress;

            // Only the exact value "Y" turns run date and time on; anything else, lower case "y"
            // included, leaves it off.
            _RptPledgeLettersParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;

            // Sort order 0 reads "Ascending"; every other value reads "Descending".
            _RptPledgeLettersParamSC.cSortAplha = _RptPledgeLettersParamSC.NSORTORDER == 0 ? "Ascending" : "Descending";
        }

        // Handle Client Data Fetch
        private void ShowClientData()
        {
            try
            {
                // No stream is sent; the letter data returns in the completion handler's result.
                Stream ms = null;
                // The data completion handler clears loading, on success and on error.
                IsLoading = true;

                if (vWindowType == WindowType.PledgeSetup)
                {
                    // The parameter object travels serialized, carrying the criteria, the company
                    // fields from SetReportParameters and the output type the completion handler
                    // branches on.
                    _ClientService.GetClientPledgeSetupLetterDataAsync(Decompressor.Serialize(this._RptPledgeLettersParamSC), ms);
                }
                else
                {
                    _ClientService.GetClientUnpledgeSetupLetterDataAsync(Decompressor.Serialize(this._RptPledgeLettersParamSC), ms);
                }
            }
            catch (Exception ex)
            {
                // Only exceptions raised while serializing or starting the call land here; service
                // failures arrive as e.Error in the completion handler.
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }

        // Show the letters in the mail merge viewer
        private void Files(List<RptPledgeSetupLetterSC> clientPledgeList)
        {
            // Null or empty data shows NoData and opens no viewer.
            if (clientPledgeList == null || clientPledgeList.Count == 0)
            {
                ShowInformation(Messages.NoData);
                return;
            }

            // ReportName from SetFixedValues names the viewer's report.
            MailMergeViewer ucAllocation = new MailMergeViewer(ReportName);

            ucAllocation.ShowDetails = true;
 
             ucAllocation.ListFileName = "PledgeLetter";

            ucAllocation.ShowClientList = _RptPledgeLettersParamSC.IsClientList;

            // The details view gets every letter row as its source.
            ucAllocation.SetItemSource(clientPledgeList, IsDetailsItemSourceSame: true);
            // The client list keeps the first row of each INDEX: rows with INDEX 1, 1, 2, 3, 3
            // give three clients.
            ucAllocation.SetItemSourceClientList((from d in clientPledgeList group d by d.INDEX into g select g.First()).ToList());
            // The tab caption follows the window type.
            var tabItem = this.AddTabItem(ucAllocation, vWindowType == WindowType.PledgeSetup ? Labels.PledgeSetupLettersCaption : Labels.UnpledgeSetupLettersCaption);
        }

        /// <summary>
        /// Renders every configuration in ReportResponse, so a data handler must have set that list
        /// first. FileName is the output folder chosen for PDF or Excel, or null when no folder was
        /// asked for.
        /// </summary>
        private void ShowReport(string FileName = null)
        {
            foreach (ReportServiceResponse response in ReportResponse)
            {
                // The client list configuration becomes a client list report titled with the tab
                // header and the from and to dates; every other configuration goes to the letter
                // builder below.
                if (response.Identity == ReportIdentity.ClientListPledgeSetupLetter)
                {
                    ReportModel report = new ReportModel();

                    report.CallXtraReportClientlist(response.DataList as List<ReportClientListSC>,
                                                 FileName, response.FileName,
                                                _RptPledgeLettersParamSC,
                                                _SelectedCompany,
                                                this,
                                                ReportResponse,
                                                ReportName,
                                                Info.PldSetupLetterClientList + TabHeader.Trim() + Environment.NewLine
                                                + Parameters.FromDate + " : " + _RptPledgeLettersParamSC.DFROMDATE.ToString(Formats.DateFormat)
                                                + Message.HyphenWithSpace + " To Date" + Formats.Span
                                                + _RptPledgeLettersParamSC.DTODATE.ToString(Formats.DateFormat));
                }
                else
                {
                    // The letter builder receives the output folder and the configuration's own
                    // file name.
                    Files(response.DataList as List<RptPledgeSetupLetterSC>, FileName, response.FileName);
                }
            }
        }

        /// <summary>
        /// Builds the letter report for the current window type, fills its parameters from the
        /// criteria, the selected company and company settings, and wraps it with the letter rows
        /// in a ReportModel. Only the Preview output type adds a tab here.
        /// </summary>
        private void Files(List<RptPledgeSetupLetterSC> clientPledgeList, string FileName, string vFileName = null)
        {
            // The two window type checks are independent; a type other than pledge or unpledge
            // setup builds no report.
            if (vWindowType == WindowType.PledgeSetup)
            {
                RptClientPledgeSetupLetter report = new RptClientPledgeSetupLetter();
                // The parameter object goes under the name the report casts it from.
                report.Parameters["LetterObjParam"].Value = _RptPledgeLettersParamSC;
                // vFileName is the configuration's own file name and FileName the output folder;
                // both can be null when ShowReport was called without a folder.
                report.Parameters[ReportFileName].Value = vFileName;
                report.Parameters[DataObjectName].Value = FileName;
                report.Parameters[Reports.bRunDateRunTime].Value = _RptPledgeLettersParamSC.bRunDateRunTime;
                // The three address lines fill CCOMPANYNAME1 to CCOMPANYNAME3; only the first is
                // trimmed.
                report.Parameters[Parameters.CCOMPANYNAME1].Value = _SelectedCompany.CADDRESS1.Trim();
                report.Parameters[Parameters.CCOMPANYNAME2].Value = _SelectedCompany.CADDRESS2;
                report.Parameters[Parameters.CCOMPANYNAME3].Value = _SelectedCompany.CADDRESS3;
                report.Parameters[Parameters.CCOMPANYCITYSTATEPIN].Value = _SelectedCompany.CCOMPANYCITYSTATEPIN;
                report.Parameters[Parameters.CCOMPANYNAME].Value = _SelectedCompany.CCOMPANYNAME;
                // The company name fills both the name and the title parameters.
                report.Parameters[Parameters.CCOMPANYTITLENAME].Value = _SelectedCompany.CCOMPANYNAME;
                // Each non-blank contact part adds its label and a HyphenWithSpace separator; the
                // website goes last with no separator. With telephone T, blank fax, email E and
                // blank website the text is "Tele : T", a separator, "Email : E", a separator.
                report.Parameters[Parameters.CCOMPANYMOBILE].Value = ((_SelectedCompany.CTELEPHONE.Trim() != "") ? "Tele : " + _SelectedCompany.CTELEPHONE.Trim() + Message.HyphenWithSpace : "")
                                                                + ((_SelectedCompany.CFAX.Trim() != "") ? "Fax : " + _SelectedCompany.CFAX.Trim() + Message.HyphenWithSpace : "")
                                                                + ((_SelectedCompany.CEMAIL.Trim() != "") ? "Email : " + _SelectedCompany.CEMAIL.Trim() + Message.HyphenWithSpace : "")
                                                                + ((_SelectedCompany.CWEBSITE.Trim() != "") ? Parameters.Website + _SelectedCompany.CWEBSITE.Trim() : "");
                report.Parameters[Reports.FromDateLabel].Value = _RptPledgeLettersParamSC.DFROMDATE.ToString(Formats.DateFormat);
                // A blank pre-printed setting falls back to "N".
                report.Parameters[LetterReport.pPreprint].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                // The output type is passed as its enum name.
                report.Parameters[LetterReport.pOperation].Value = _RptPledgeLettersParamSC.REPORTOUTPUTTYPE.ToString();
                // The ITPAN and CIN parts each appear only when non-blank, each followed by
                // HyphenWithSpaceCapitalA.
                report.Parameters[LetterReport.pAddress].Value = ((_SelectedCompany.CITPANNUMBER.Trim() != "") ? "ITPAN : " + _SelectedCompany.CITPANNUMBER.Trim() + Message.HyphenWithSpaceCapitalA : "")
                                                               + ((_SelectedCompany.CCIN.Trim() != "") ? "CIN : " + _SelectedCompany.CCIN.Trim() + Message.HyphenWithSpaceCapitalA : "");
                // The registration date is left empty when its text is blank or equals
                // Formats.DefaultDate, so the placeholder date does not print.
                report.Parameters[LetterReport.pRegDate].Value = (string.IsNullOrWhiteSpace(_SelectedCompany.DSTREGDDATE.Date.GetString().Trim()) ||
                                                                  _SelectedCompany.DSTREGDDATE.Date.GetString().Trim() == Formats.DefaultDate) ?
                                                                     string.Empty : "Registration Date : " + _SelectedCompany.DSTREGDDATE.Date.GetString().Trim();
                report.Parameters[Reports.ToDateLabel].Value = _RptPledgeLettersParamSC.DTODATE.ToString(Formats.DateFormat);
                report.Parameters[Reports.nDpId].Value = _RptPledgeLettersParamSC.NDPID;
                // Report top offset from company settings; the unpledge report takes the same
                // value under the name "PreprintingHeight".
                report.Parameters["ReportHeight"].Value = Company.Parameters.NReportTop;
                report.Parameters[Reports.SortOrder].Value = _RptPledgeLettersParamSC.NSORTORDER;
                report.Parameters[Parameters.CPassword].Value = Company.Parameters.NHTMLPASSWORD;
                report.Parameters[Parameters.CFinancialYear].Value = Company.Current.CFINANCIALYEAR;
                // The signature parameters are set only when the service returned signatory data.
                if (AuthorisedInfo != null)
                {
                    report.Parameters[AuthInfo.AuthSignedName].Value = AuthorisedInfo.CAUTHORISEDSIGNATORY;
                    report.Parameters[AuthInfo.PrintSignature].Value = AuthorisedInfo.CPRINTSIGNATURE;
                }
                ReportModel rptModel = new ReportModel(report,
                                                        _RptPledgeLettersParamSC.REPORTOUTPUTTYPE,
                                                        clientPledgeList,
                                                        this,
                                                        ReportResponse,
                                                        null, null);

                // Preview opens a numbered tab and clears loading; for other output types nothing
                // more happens here after the model is built.
                if (_RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Preview) //Pledge Client & Pledge Letter
                {
                    var tabItem = this.AddTabItem(rptModel, Info.ReportPreview + ++parentTabIndex);
                    this.IsLoading = false;
                }
                clientPledgeList = null;
                report = null;


            }
            if (WindowType.UnPledgeSetup == vWindowType)
            {
                RptClientUnpledgeSetupLetter report = new RptClientUnpledgeSetupLetter();
                // The unpledge report takes the parameter object under the name "Parameters"
                // rather than "LetterObjParam".
                report.Parameters["Parameters"].Value = _RptPledgeLettersParamSC;
                report.Parameters[ReportFileName].Value = vFileName;
                report.Parameters[DataObjectName].Value = FileName;
                report.Parameters[Reports.bRunDateRunTime].Value = _RptPledgeLettersParamSC.bRunDateRunTime;
                report.Parameters[Parameters.CCOMPANYNAME1].Value = _SelectedCompany.CADDRESS1.Trim();
                report.Parameters[Parameters.CCOMPANYNAME2].Value = _SelectedCompany.CADDRESS2;
                report.Parameters[Parameters.CCOMPANYNAME3].Value = _SelectedCompany.CADDRESS3;
                report.Parameters[Parameters.CCOMPANYCITYSTATEPIN].Value = _SelectedCompany.CCOMPANYCITYSTATEPIN;
                report.Parameters[Parameters.CCOMPANYNAME].Value = _SelectedCompany.CCOMPANYNAME;
                report.Parameters[Parameters.CCOMPANYTITLENAME].Value = _SelectedCompany.CCOMPANYNAME;
                // Same contact text rule as the pledge report.
                report.Parameters[Parameters.CCOMPANYMOBILE].Value = ((_SelectedCompany.CTELEPHONE.Trim() != "") ? "Tele : " + _SelectedCompany.CTELEPHONE.Trim() + Message.HyphenWithSpace : "")
                                                                + ((_SelectedCompany.CFAX.Trim() != "") ? "Fax : " + _SelectedCompany.CFAX.Trim() + Message.HyphenWithSpace : "")
                                                                + ((_SelectedCompany.CEMAIL.Trim() != "") ? "Email : " + _SelectedCompany.CEMAIL.Trim() + Message.HyphenWithSpace : "")
                                                                + ((_SelectedCompany.CWEBSITE.Trim() != "") ? Parameters.Website + _SelectedCompany.CWEBSITE.Trim() : "");
                report.Parameters[Reports.FromDateLabel].Value = _RptPledgeLettersParamSC.DFROMDATE.ToString(Formats.DateFormat);
                report.Parameters[LetterReport.pPreprint].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                report.Parameters[LetterReport.pOperation].Value = _RptPledgeLettersParamSC.REPORTOUTPUTTYPE.ToString();
                report.Parameters[LetterReport.pAddress].Value = ((_SelectedCompany.CITPANNUMBER.Trim() != "") ? "ITPAN : " + _SelectedCompany.CITPANNUMBER.Trim() + Message.HyphenWithSpaceCapitalA : "")
                                                               + ((_SelectedCompany.CCIN.Trim() != "") ? "CIN : " + _SelectedCompany.CCIN.Trim() + Message.HyphenWithSpaceCapitalA : "");
                report.Parameters[LetterReport.pRegDate].Value = (string.IsNullOrWhiteSpace(_SelectedCompany.DSTREGDDATE.Date.GetString().Trim()) ||
                                                                  _SelectedCompany.DSTREGDDATE.Date.GetString().Trim() == Formats.DefaultDate) ?
                                                                     string.Empty : "Registration Date : " + _SelectedCompany.DSTREGDDATE.Date.GetString().Trim();
                report.Parameters[Reports.ToDateLabel].Value = _RptPledgeLettersParamSC.DTODATE.ToString(Formats.DateFormat);
                report.Parameters[Reports.nDpId].Value = _RptPledgeLettersParamSC.NDPID;
                // Same company top offset as "ReportHeight" in the pledge report.
                report.Parameters["PreprintingHeight"].Value = Company.Parameters.NReportTop;
                report.Parameters[Reports.SortOrder].Value = _RptPledgeLettersParamSC.NSORTORDER;
                report.Parameters[Parameters.CPassword].Value = Company.Parameters.NHTMLPASSWORD;
                report.Parameters[Parameters.CFinancialYear].Value = Company.Current.CFINANCIALYEAR;
                // Signature parameters again only when signatory data came back.
                if (AuthorisedInfo != null)
                {
                    report.Parameters[AuthInfo.AuthSignedName].Value = AuthorisedInfo.CAUTHORISEDSIGNATORY;
                    report.Parameters[AuthInfo.PrintSignature].Value = AuthorisedInfo.CPRINTSIGNATURE;
                }
                ReportModel rptModel = new ReportModel(report,
                                                        _RptPledgeLettersParamSC.REPORTOUTPUTTYPE,
                                                        clientPledgeList,
                                                        this,
                                                        ReportResponse,
                                                        null, null);

                // As in the pledge branch, only Preview adds a numbered tab and clears loading.
                if (_RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Preview) //Pledge Client & Pledge Letter
                {
                    var tabItem = this.AddTabItem(rptModel, Info.ReportPreview + ++parentTabIndex);
                    this.IsLoading = false;
                }
                clientPledgeList = null;
                report = null;

            }
        }

        // Set the serial no picked in the search panel
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Both a selected row and an identity are needed; the identity names the serial field
            // the panel was opened for.
            if (e.GridSelectedItem == null || e.Identity == null)
                return;

            // Rows of any other type are ignored.
            RptSrNoSingleSC Item = e.GridSelectedItem as RptSrNoSingleSC;

            // Identity FromSerialControl fills the from bound and ToSerialControl the to bound;
            // any other identity changes nothing.
            if (Item != null)
                if (Convert.ToString(e.Identity) == FromSerialControl)
                    _RptPledgeLettersParamSC.cSerialNoFrom = Convert.ToString(Item.NSERIALNO);

            if (Item != null)
                if (Convert.ToString(e.Identity) == ToSerialControl)
                    _RptPledgeLettersParamSC.cSerialNoTo = Convert.ToString(Item.NSERIALNO);
        }

        /// <summary>
        /// Validate Serial Number
        /// </summary>
        private void TxtSrNo_Validate(object sender, ValidationEventArgs e)
        {
            // Only Enter or leaving the field starts a lookup, not each keystroke; a blank value
            // skips the lookup and leaves the bound as it is.
            if (e.UpdateSource == UpdateEditorSource.EnterKeyPressed ||
                e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (_SrNoList != null)
                    {
                        // With the list cached, the typed value must equal a serial exactly; here
                        // it is parsed as UInt32, while the service request below parses it as
                        // Int64.
                        var Item = _SrNoList.Where(z => z.NSERIALNO == Convert.ToUInt32(e.Value)).FirstOrDefault();

                        // The sender's name picks the bound; a miss clears that bound and shows a
                        // message.
                        if (((AppControls.MySimpleSearchEdit)sender).Name == FromSerialControl)
                        {
                            SetSrNoFrom(Item);

                            if (Item == null)
                                ShowInformation("No Serial No Found");
                        }
                        else if (((AppControls.MySimpleSearchEdit)sender).Name == ToSerialControl)
                        {
                            SetSrNoTo(Item);

                            if (Item == null)
                                ShowInformation("No Serial No Found");
                        }
                    }
                    else
                    {
                        // Without a cache the typed number is sent as a filter; false in the tuple
                        // marks a typed lookup, so the completion handler fills the field directly
                        // instead of caching the list.
                        IsLoading = true;

                        var Identity = new Tuple<string, bool>(((AppControls.MySimpleSearchEdit)sender).Name, false);

                        if (vWindowType == WindowType.PledgeSetup)
                        {
                            // The request is limited to the parameters' firm and from/to dates.
                            _ClientService.GetSrNoListForPledgeSetupLetterAsync(_RptPledgeLettersParamSC.NFIRMNUMBER,
                                                                      _RptPledgeLettersParamSC.DFROMDATE,
                                                                      _RptPledgeLettersParamSC.DTODATE, Convert.ToInt64(e.Value),
                                                                      Identity);
                        }
                        else
                        {
                            _ClientService.GetSrNoListForUnpledgeSetupLetterAsync(_RptPledgeLettersParamSC.NFIRMNUMBER,
                                                                      _RptPledgeLettersParamSC.DFROMDATE,
                                                                      _RptPledgeLettersParamSC.DTODATE, Convert.ToInt64(e.Value),
                                                                      Identity);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Key Pressed event of Serial No Search Control
        /// </summary>
        private void TxtSrNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The first search fetches the full serial list with a null filter; true in the tuple
            // makes the completion handler cache it in _SrNoList and open the panel. Later
            // searches reuse the cache until the DP or dates change.
            if (_SrNoList == null)
            {
                IsLoading = true;

                var Identity = new Tuple<string, bool>(((AppControls.MySimpleSearchEdit)sender).Name, true);

                if (vWindowType == WindowType.PledgeSetup)
                {
                    _ClientService.GetSrNoListForPledgeSetupLetterAsync(_RptPledgeLettersParamSC.NFIRMNUMBER,
                                                              _RptPledgeLettersParamSC.DFROMDATE,
                                                              _RptPledgeLettersParamSC.DTODATE,
                                                              null,
                                                              Identity);
                }
                else
                {
                    _ClientService.GetSrNoListForUnpledgeSetupLetterAsync(_RptPledgeLettersParamSC.NFIRMNUMBER,
                                                              _RptPledgeLettersParamSC.DFROMDATE,
                                                              _RptPledgeLettersParamSC.DTODATE,
                                                              null,
                                                              Identity);
                }
            }
            else
            {
                ShowAllSrNoDetails(_SrNoList, ((AppControls.MySimpleSearchEdit)sender).Name);
            }
        }

        /// <summary>
        /// Show The Serial Details in a Grid on Click On Search Button
        /// </summary>
        private void ShowAllSrNoDetails(IList DataSource, string Identity)
        {
            // The control name given as identity is what SearchPanel_RowSearchedClicked later
            // matches against the from and to control names.
            SearchPanel.Initialize(DataSource, Identity);

            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Set Serial No From
        /// </summary>
        private void SetSrNoFrom(RptSrNoSingleSC SelectedItem)
        {
            if (SelectedItem != null)
            {
                // Stored as text so ValidateCriteria can parse and compare it; a null item clears
                // the bound.
                _RptPledgeLettersParamSC.cSerialNoFrom = Convert.ToString(SelectedItem.NSERIALNO);
            }
            else
            {
                _RptPledgeLettersParamSC.cSerialNoFrom = null;
            }
        }

        /// <summary>
        /// Set Serial No To
        /// </summary>
        private void SetSrNoTo(RptSrNoSingleSC SelectedItem)
        {
            if (SelectedItem != null)
            {
                // Same as SetSrNoFrom, for the to bound.
                _RptPledgeLettersParamSC.cSerialNoTo = Convert.ToString(SelectedItem.NSERIALNO);
            }
            else
            {
                _RptPledgeLettersParamSC.cSerialNoTo = null;
            }
        }
        #endregion

        #region EventsHandler

        // Preview
        private bool Preview()
        {
            // Preview and Print take the same steps; the button only starts the request, and
            // REPORTOUTPUTTYPE decides what the completion handler produces. True means the
            // request was sent, not that a report appeared.
            bool isValid = MyValidationHelper.IsValid(this);

            if (isValid)
            {
                // ValidateCriteria shows its own message before returning false.
                if (ValidateCriteria())
                {
                    // SetReportParameters must run before ShowClientData so the serialized
                    // parameters carry the company fields and the report builders find
                    // _SelectedCompany.
                    SetReportParameters();
                    ShowClientData();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Field-level validation failed; the helper's errors are shown instead of sending
                // a request.
                ShowValidationError();
                return false;
            }
            return isValid;
        }

        // Print
        private bool Print()
        {
            // Same steps as Preview; the output type chosen in the criteria, not this button,
            // decides the result.
            bool isValid = MyValidationHelper.IsValid(this);

            if (isValid)
            {
                if (ValidateCriteria())
                {

                    SetReportParameters();

                    ShowClientData();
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

            return isValid;
        }

        // Digital
        private bool PrintToFile()
        {
            // The non-short-circuit | runs both checks, so the screen's fields and the UDS grid
            // are both validated even when the first fails; any failure stops here without
            // ShowValidationError.
            if (!MyValidationHelper.IsValid(this) | !MyValidationHelper.IsValid(UdsControl.dgvUDSSearchView, this))
            {
                return false;
            }

            bool isValid = MyValidationHelper.IsValid(this);

            if (isValid)
            {
                if (ValidateCriteria())
                {
                    // This branch goes by the slider state, not the UDS flag; when on, UDSClients
                    // is rebuilt from the grid and zero rows stop the export without a message.
                    if (this.chkSlider.IsChecked.Value)
                    {
                        var count = GetValidClients();

                        if (count <= 0)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Slider off: no BOID filter is sent.
                        _RptPledgeLettersParamSC.UDSClients = string.Empty;
                    }

                    SetReportParameters();

                    ShowClientData();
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

            return isValid;
        }

        // Event Handler for Client Entry
        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A null value is ignored.
            if (e.NewValue != null)
            {
                if (((bool)e.NewValue))
                {
                    // Turning UDS on fetches the client list when none is cached, otherwise
                    // refills the UDS grid from the cache, both for ParentSwitch. Turning it off
                    // checks the client control's chkNormalAdvanced.
                    if (ClientDetails.ActualClients == null)
                        ClientFetch(ParentSwitch);
                    else
                        DoProcess(ParentSwitch);
                }
                else
                {
                    ClientDetails.chkNormalAdvanced.IsChecked = true;
                }
            }
        }

        // Event Handler for Deleting Row from UDS
        void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            // The deleted row's BOID is matched against UDSClientCollection and every match,
            // duplicates included, has Metadata cleared; nothing is removed from the list.
            if (e.Row != null)
            {
                if (UDSClientCollection != null)
                {
                    (from c in UDSClientCollection
                     where c.cClientBoId == (e.Row as SelectedClientSC).cClientBoId
                     select c).ToList<SelectedClientSC>().ForEach(c =>
                     {
                         c.Metadata = false;
                     });
                }
            }
        }

        //Event Handler for Grid View in UDS
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative handle means no data row has focus, so keys there are ignored.
            if (UdsControl.dgvUDSSearchView.FocusedRowHandle < 0)
                return;

            // F2 in the first BOID column starts the client fetch for the UDS grid; other keys and
            // columns pass through.
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (UdsControl.dgUDSSearchView.CurrentColumn.FieldName == "CBOID1")
                {
                    ClientFetch(ParentSwitch);
                }
            }
        }
        // Event Handler for Normal & Advance Radio Buttons
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            // Keeps the slider for CheckUDS, PrintToFile and the switch handlers, and hooks its
            // change event. Loaded can fire again when a control re-enters the visual tree, so the
            // handler removes itself to subscribe only once.
            chkSlider = (DevExpress.Xpf.Editors.CheckEdit)sender;
            chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            chkSlider.IsEnabled = true;
            ((CheckEdit)sender).Loaded -= chkSlider_Loaded;
        }

        // Event Handler for Normal & Advance Radio Buttons
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A null edit value is ignored.
            if (e.NewValue == null)
                return;

            // Refreshes the cached slider from the sender.
            chkSlider = (DevExpress.Xpf.Editors.CheckEdit)sender;

            // Any from/to client name or BOID entered means a mode switch would discard that
            // range, so the user is asked first and ParentSwitchAction completes or reverts the
            // switch.
            if (!string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CTOCLIENTID) ||
                !string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CFROMCLIENTID) ||
                 !string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CTOCLIENTNAME) ||
                  !string.IsNullOrWhiteSpace(_RptPledgeLettersParamSC.CFROMCLIENTNAME))
            {
                MyMessageHelper.Closed += ParentSwitchAction;
                MyMessageHelper.ShowConfirmation(Messages.AdvancedSearchSet);
                return;
            }

            // A non-empty UDS client list is asked about the same way, and ChildSwitchAction
            // completes or reverts.
            if (UDSClientCollection != null)
            {
                if (UDSClientCollection.Count > 0)
                {
                    MyMessageHelper.Closed += ChildSwitchAction;
                    MessageBox _Message = MyMessageHelper.ShowConfirmation(Messages.UdsSearchSet);
                    return;
                }
            }

            // Nothing would be lost, so the mode switches at once.
            CheckUDS();
        }

        // Event Handler for Normal And Advance Switch
        private void ParentSwitchAction(object src, EventArgs res)
        {
            // Removes itself first so the next message box close does not run it again.
            MyMessageHelper.Closed -= ParentSwitchAction;

            // Confirmed: switch modes, then clear the cached clients on the parameter object and
            // all four range fields so no stale range is sent, and deactivate the client controls.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                CheckUDS();

                this._RptPledgeLettersParamSC.ActualClients = null;
                this._RptPledgeLettersParamSC.CFROMCLIENTNAME = null;
                this._RptPledgeLettersParamSC.CFROMCLIENTID = null;
                this._RptPledgeLettersParamSC.CTOCLIENTNAME = null;
                this._RptPledgeLettersParamSC.CTOCLIENTID = null;

                ClientDetails.IsActive(false);
            }
            else
            {
                // Declined: the slider goes back to unchecked with its handler detached, so the
                // revert does not raise another confirmation.
                chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                chkSlider.IsChecked = false;
                chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        // Event Handler for UDSControl Switch
        private void ChildSwitchAction(object src, EventArgs res)
        {
            // Removes itself first, as in ParentSwitchAction.
            MyMessageHelper.Closed -= ChildSwitchAction;

            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                // Confirmed: the stored BOID filter is blanked before CheckUDS resets the mode.
                _RptPledgeLettersParamSC.UDSClients = string.Empty;

                CheckUDS();
            }
            else
            {
                // Declined: the slider goes back to checked, handler detached around the change
                // for the same reason as in ParentSwitchAction.
                chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                chkSlider.IsChecked = true;
                chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }

        }

        // Event Handler for Client Search
        private void ClientDetails_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            // The search control's name becomes vSwitch, so the fetched list goes back to that
            // field.
            ClientFetch(((AppControls.MySimpleSearchEdit)sender).Name);
        }

        // Event Handler for Search Bar
        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            // The UDS search bar always fetches for the UDS grid.
            ClientFetch(ParentSwitch);
        }

        // Event Handler for Report Selection Criteria
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // A cleared value changes nothing; a new DP or date range drops every cached list, so
            // the next client or serial request goes back to the service.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    ClientDetails.ActualClients = null;
                    this.FilteredClients = null;
                    UDSClientCollection = null;
                    _SrNoList = null;
                }
            }
        }

        // Event Handler for returning boid
        void _MainReportSrvClient_GetClientListForPledgeSetupLetterCompleted(object sender, MainReportRef.GetClientListForPledgeSetupLetterCompletedEventArgs e)
        {
            // Loading is cleared first so a failed call does not leave the screen busy.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The user state is the vSwitch given to ClientFetch, passed unchanged to DoProcess.
            string Identity = e.UserState as string;
            // Stored on the client control as the shared cache before processing.
            ClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

            if (ClientDetails.ActualClients != null)
            {
                DoProcess(Identity);
            }
            else
            {
                // A null result shows NoData and leaves the cache null, so the next fetch asks the
                // service again.
                ShowInformation(Messages.NoData);
            }
        }

        // Event Handler for returning boid
        void _MainReportSrvClient_GetClientListForUnpledgeSetupLetterCompleted(object sender, MainReportRef.GetClientListForUnpledgeSetupLetterCompletedEventArgs e)
        {
            // Same flow as the pledge client list handler, for the unpledge service call.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The user state is again the vSwitch from ClientFetch.
            string Identity = e.UserState as string;
            ClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

            if (ClientDetails.ActualClients != null)
            {
                DoProcess(Identity);
            }
            else
            {
                // A null result leaves the cache null and shows NoData.
                ShowInformation(Messages.NoData);
            }
        }

        // Event Handler for Returning Serial No
        private void _MainReportSrvClient_GetSrNoListForPledgeSetupLetterCompleted(object sender, MainReportRef.GetSrNoListForPledgeSetupLetterCompletedEventArgs e)
        {
            // Loading is cleared before the error check so a failed call does not leave the screen
            // busy.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Serial rows are read from the returned container at index 0.
            var serialNoList = Decompressor.DeSerialize<DataObjects>(e.Result).GetSourceOfType<List<RptSrNoSingleSC>>(0);
            // Item1 is the asking control's name; Item2 is true for a search-button fetch and
            // false for a typed lookup.
            var Identity = (Tuple<string, bool>)e.UserState;

            if (Identity.Item2)     //This is if call comes from Search..
            {
                // Only a search fetch fills the cache, and the panel opens on the full list.
                _SrNoList = serialNoList;

                ShowAllSrNoDetails(_SrNoList, Identity.Item1);
            }
            else
            {
                //This is if call comes from TxtKeyDown..
                if (Identity.Item1 == FromSerialControl)
                {
                    // Typed lookup: several matches open the panel to choose from, none clears the
                    // bound with NoData, exactly one fills it directly.
                    if (serialNoList != null && serialNoList.Count > 1)
                    {
                        ShowAllSrNoDetails(serialNoList, Identity.Item1);
                    }
                    else if (serialNoList == null || serialNoList.Count == 0)
                    {
                        ShowInformation(Messages.NoData);
                        SetSrNoFrom(null);
                    }
                    else
                    {
                        SetSrNoFrom(serialNoList[0]);
                    }

                }
                else
                {
                    // Same rules for the to bound.
                    if (serialNoList != null && serialNoList.Count > 1)
                    {
                        ShowAllSrNoDetails(serialNoList, Identity.Item1);
                    }
                    else if (serialNoList == null || serialNoList.Count == 0)
                    {
                        ShowInformation(Messages.NoData);
                        SetSrNoTo(null);
                    }
                    else
                    {
                        SetSrNoTo(serialNoList[0]);
                    }
                }
            }
        }

        // Event Handler for Returning Serial No
        private void _MainReportSrvClient_GetSrNoListForUnpledgeSetupLetterCompleted(object sender, MainReportRef.GetSrNoListForUnpledgeSetupLetterCompletedEventArgs e)
        {
            // Mirrors the pledge serial handler for the unpledge service call.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var serialNoList = Decompressor.DeSerialize<DataObjects>(e.Result).GetSourceOfType<List<RptSrNoSingleSC>>(0);
            var Identity = (Tuple<string, bool>)e.UserState;

            // A search fetch caches the list and opens the panel, as for pledge letters.
            if (Identity.Item2)     //This is if call comes from Search..
            {
                _SrNoList = serialNoList;

                ShowAllSrNoDetails(_SrNoList, Identity.Item1);
            }
            else
            {
                //This is if call comes from TxtKeyDown..
                if (Identity.Item1 == FromSerialControl)
                {
                    // Several matches open the panel and return early, which gives the same
                    // outcome as the pledge handler's else chain.
                    if (serialNoList != null)
                    {
                        if (serialNoList.Count > 1)
                        {
                            ShowAllSrNoDetails(serialNoList, Identity.Item1);
                            return;
                        }
                    }

                    // No match clears the from bound with NoData; exactly one fills it.
                    if (serialNoList == null || serialNoList.Count == 0)
                    {
                        ShowInformation(Messages.NoData);
                        SetSrNoFrom(null);
                    }
                    else
                    {
                        SetSrNoFrom(serialNoList[0]);
                    }

                }
                else
                {
                    // Same rules for the to bound.
                    if (serialNoList != null)
                    {
                        if (serialNoList.Count > 1)
                        {
                            ShowAllSrNoDetails(serialNoList, Identity.Item1);
                            return;
                        }
                    }

                    if (serialNoList == null || serialNoList.Count == 0)
                    {
                        ShowInformation(Messages.NoData);
                        SetSrNoTo(null);
                    }
                    else
                    {
                        SetSrNoTo(serialNoList[0]);
                    }
                }
            }
        }

        // Event Handler for returning Record
        private void _MainReportSrvClient_GetClientPledgeSetupLetterDataCompleted(object sender, MainReportRef.GetClientPledgeSetupLetterDataCompletedEventArgs e)
        {
            // Loading is cleared before anything else, so every outcome leaves the screen idle.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // A null container leads to nothing being shown.
                DataObjects dataOjb = Decompressor.DeSerialize<DataObjects>(e.Result);

                var pledgeClientLetterList = dataOjb != null ? dataOjb.GetSourceOfType<List<RptPledgeSetupLetterSC>>(0) : null;

                // Signatory info comes from the same container; with no container it stays null
                // and the letter builders skip the signature parameters.
                AuthorisedInfo = dataOjb != null ? dataOjb.GetSourceOfType<PrintAuthoriseSignNameSC>(0) : null;

                if (dataOjb != null)
                {
                    Stream ms = null;

                    PrintingLetters _PrintingLetters = new PrintingLetters();

                    pledgeClientLetterList = dataOjb.GetSourceOfType<List<RptPledgeSetupLetterSC>>(0);

                    // Print output asks for confirmation, then shows a PDF save dialog; the letter
                    // writer streams the letters into the chosen file while a progress tab is
                    // shown.
                    if (_RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        // Kept in a field so the lambda can detach itself from Closed on its first
                        // run and not react to later message boxes.
                        _MessageClosedHandler = (a, b) =>
                        {
                            MyMessageHelper.Closed -= _MessageClosedHandler;
                            _MessageClosedHandler = null;

                            // Declining the confirmation produces nothing.
                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                SaveFileDialog vsaveFileDialog = new SaveFileDialog();
                                vsaveFileDialog.FileName = _RptPledgeLettersParamSC.CFILENAME;
                                vsaveFileDialog.Filter = Info.PdfFileFilter;

                                string tt = string.Empty;

                                if (vsaveFileDialog.ShowDialog().GetValueOrDefault())
                                {

                                    vsaveFileDialog.DefaultExt = Info.PdfExtension;
                                    // OpenFile opens the chosen file, and the stream goes to the
                                    // letter writer below.
                                    ms = vsaveFileDialog.OpenFile();

                                    // Printing with a Separate Thread
                                    PrintLoader UcPrintLoader = new PrintLoader();

                                    // The progress maximum is the number of letter rows.
                                    UcPrintLoader.ProgressMaximum = pledgeClientLetterList.Count;

                                    DevExpress.Xpf.Core.DXTabItem tabItem = this.AddTabItem(UcPrintLoader, UcPrintLoader.ReportTabHeader);

                                    // Each progress event copies ProgressPercentage into the
                                    // loader.
                                    _PrintingLetters.WritingProgress += new PrintingLetters.WritingProgressHandler(delegate (Object parent, PrintingLetters.StatusArgs Args)
                                    {
                                        UcPrintLoader.ProgressValue = Args.ProgressPercentage;
                                    });

                                    // The progress bar hides when the writer's background work
                                    // completes.
                                    _PrintingLetters.backgroundworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(delegate (Object o, System.ComponentModel.RunWorkerCompletedEventArgs c)
                                    {
                                        UcPrintLoader.ProgressVisibility = false;
                                    });

                                    UcPrintLoader.PrintCompleted += new PrintLoader.PrintCompletedHandler(delegate (Object o, PrintLoader.PrintCompletedArgs c)
                                    {
                                    });

                                    // The window type is passed to the writer as its enum name.
                                    tt = _PrintingLetters.ShowPledgeClientLettersSaveBox(pledgeClientLetterList, ms, _RptPledgeLettersParamSC.CFILENAME,
                                                                     _RptPledgeLettersParamSC, vWindowType.ToString());
                                }
                                else
                                {
                                    // A cancelled save dialog clears loading and writes nothing.
                                    ms = null;
                                    IsLoading = false;
                                }
                            }
                        };
                        MyMessageHelper.Closed += _MessageClosedHandler;
                        MyMessageBox msg = MyMessageHelper.ShowConfirmation(Messages.PrintConfirm);

                    }
                    else if (_RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.JPG)
                    {
                        // JPG output goes to the mail merge viewer.
                        Files(pledgeClientLetterList);
                    }
                    else
                    {
                        RptClientPledgeSetupConfig ReportConfig = new RptClientPledgeSetupConfig();

                        // Other outputs: the configuration turns the letter rows into report
                        // responses, stored in ReportResponse for ShowReport.
                        ReportResponse = ReportConfig.ClientPledgeRequestLetterReportConfiguration(pledgeClientLetterList, this._RptPledgeLettersParamSC);

                        string FileName = string.Empty;

                        if (_RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF ||
                             _RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                        {
                            // The suggested name is the parameters' file name plus a timestamp; a
                            // time of 14:07:09 gives 020709 because hh is the 12-hour hour.
                            var vSaveAsWord = new SaveFileDialog
                            {
                                FileName =
                                    string.Format("{0}_{1:ddMMyyyy_hhmmss}", _RptPledgeLettersParamSC.CFILENAME, DateTime.Now)
                            };

                            var showDialog = vSaveAsWord.ShowDialog();
                            // ShowDialog returns a nullable bool; only true continues, so a cancel
                            // produces nothing.
                            if (showDialog != null && (bool)showDialog)
                            {
                                // The chosen path is used as a folder: a new name becomes a new
                                // directory, an existing file yields its parent directory, and an
                                // existing directory is used as it is.
                                if (!Directory.Exists(vSaveAsWord.FileName) && !System.IO.File.Exists(vSaveAsWord.FileName))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(vSaveAsWord.FileName);
                                    FileName = vSaveAsWord.FileName;
                                }
                                else
                                {
                                    FileName = System.IO.File.Exists(vSaveAsWord.FileName) ? Path.GetDirectoryName(vSaveAsWord.FileName) : vSaveAsWord.FileName;
                                }
                                ShowReport(FileName);
                            }

                        }
                        else
                        {
                            // Any other output type, Preview included, renders without a folder.
                            ShowReport();
                        }
                    }
                }
            }
        }

        // Event Handler for returning Record
        private void _MainReportSrvClient_GetClientUnpledgeSetupLetterDataCompleted(object sender, MainReportRef.GetClientUnpledgeSetupLetterDataCompletedEventArgs e)
        {
            // Mirrors the pledge data handler, using the unpledge configuration.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                DataObjects dataOjb = Decompressor.DeSerialize<DataObjects>(e.Result);

                var pledgeClientLetterList = dataOjb != null ? dataOjb.GetSourceOfType<List<RptPledgeSetupLetterSC>>(0) : null;

                // Signatory info is read the same way; a null container leaves it null.
                AuthorisedInfo = dataOjb != null ? dataOjb.GetSourceOfType<PrintAuthoriseSignNameSC>(0) : null;

                if (dataOjb != null)
                {
                    Stream ms = null;

                    PrintingLetters _PrintingLetters = new PrintingLetters();

                    pledgeClientLetterList = dataOjb.GetSourceOfType<List<RptPledgeSetupLetterSC>>(0);

                    // Print output: confirmation, PDF save dialog and background writer, as for
                    // pledge letters.
                    if (_RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        // Detaches itself on first run through the shared field.
                        _MessageClosedHandler = (a, b) =>
                        {
                            MyMessageHelper.Closed -= _MessageClosedHandler;
                            _MessageClosedHandler = null;

                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                SaveFileDialog vsaveFileDialog = new SaveFileDialog();
                                vsaveFileDialog.FileName = _RptPledgeLettersParamSC.CFILENAME;
                                vsaveFileDialog.Filter = Info.PdfFileFilter;

                                // A cancelled dialog clears loading and writes nothing.
                                if (vsaveFileDialog.ShowDialog().GetValueOrDefault())
                                {

                                    vsaveFileDialog.DefaultExt = Info.PdfExtension;
                                    ms = vsaveFileDialog.OpenFile();

                                    // Printing with a Separate Thread
                                    PrintLoader UcPrintLoader = new PrintLoader();

                                    // Progress runs up to the letter row count.
                                    UcPrintLoader.ProgressMaximum = pledgeClientLetterList.Count;

                                    DevExpress.Xpf.Core.DXTabItem tabItem = this.AddTabItem(UcPrintLoader, UcPrintLoader.ReportTabHeader);

                                    _PrintingLetters.WritingProgress += new PrintingLetters.WritingProgressHandler(delegate (Object parent, PrintingLetters.StatusArgs Args)
                                    {
                                        UcPrintLoader.ProgressValue = Args.ProgressPercentage;
                                    });

                                    _PrintingLetters.backgroundworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(delegate (Object o, System.ComponentModel.RunWorkerCompletedEventArgs c)
                                    {
                                        UcPrintLoader.ProgressVisibility = false;
                                    });

                                    UcPrintLoader.PrintCompleted += new PrintLoader.PrintCompletedHandler(delegate (Object o, PrintLoader.PrintCompletedArgs c)
                                    {
                                    });

                                    _PrintingLetters.ShowPledgeClientLettersSaveBox(pledgeClientLetterList, ms, _RptPledgeLettersParamSC.CFILENAME,
                                                                     _RptPledgeLettersParamSC, vWindowType.ToString());
                                }
                                else
                                {
                                    ms = null;
                                    IsLoading = false;
                                }
                            }
                        };
                        MyMessageHelper.Closed += _MessageClosedHandler;
                        MyMessageBox msg = MyMessageHelper.ShowConfirmation(Messages.PrintConfirm);

                    }
                    else if (_RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.JPG)
                    {
                        // JPG output goes to the mail merge viewer.
                        Files(pledgeClientLetterList);
                    }
                    else
                    {
                        RptClientUnpledgeSetupConfig ReportConfig = new RptClientUnpledgeSetupConfig();
                        // Other outputs take their report responses from the unpledge
                        // configuration.
                        ReportResponse = ReportConfig.ClientUnpledgeSetupLetterReportConfiguration(pledgeClientLetterList, this._RptPledgeLettersParamSC);

                        string FileName = string.Empty;

                        if (_RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF ||
                             _RptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                        {
                            // Same timestamped suggested name as for pledge letters.
                            var vSaveAsWord = new SaveFileDialog
                            {
                                FileName =
                                    string.Format("{0}_{1:ddMMyyyy_hhmmss}", _RptPledgeLettersParamSC.CFILENAME, DateTime.Now)
                            };

                            var showDialog = vSaveAsWord.ShowDialog();
                            if (showDialog != null && (bool)showDialog)
                            {
                                // The chosen path is treated as a folder exactly as in the pledge
                                // handler.
                                if (!Directory.Exists(vSaveAsWord.FileName) && !System.IO.File.Exists(vSaveAsWord.FileName))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(vSaveAsWord.FileName);
                                    FileName = vSaveAsWord.FileName;
                                }
                                else
                                {
                                    FileName = System.IO.File.Exists(vSaveAsWord.FileName) ? Path.GetDirectoryName(vSaveAsWord.FileName) : vSaveAsWord.FileName;
                                }
                                ShowReport(FileName);
                            }

                        }
                        else
                        {
                            // Outputs other than PDF and Excel render without a folder.
                            ShowReport();
                        }
                    }
                }
            }
        }
        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Sets TabHeader as well as returning the title, replacing the caption chosen by
        /// SetFixedValues; other window types return an empty title and leave TabHeader as it is.
        /// </summary>
        public string GetTitle()
        {
            var title=string.Empty;
            switch (vWindowType)
            {
                case WindowType.PledgeSetup:
                    TabHeader = "PLEDGE SETUP";
                    title= "PLEDGE SETUP";
                    break;

                case WindowType.UnPledgeSetup:
                    TabHeader = "UN-PLEDGE SETUP";
                    title= "UN-PLEDGE SETUP";
                    break;

                default:                  
                    break;

            }
            return title;
        }

        /// <summary>
        /// Aborts the service proxy and detaches its completion handlers, then detaches the UI
        /// handlers and drops references to data and controls.
        /// </summary>
        public void Dispose()
        {
            if (_ClientService != null)
            {
                // Abort closes the proxy at once without waiting for calls in flight.
                _ClientService.Abort();

                _ClientService.GetClientListForPledgeSetupLetterCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetClientListForPledgeSetupLetterCompletedEventArgs>(this._MainReportSrvClient_GetClientListForPledgeSetupLetterCompleted);
                _ClientService.GetClientListForUnpledgeSetupLetterCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetClientListForUnpledgeSetupLetterCompletedEventArgs>(this._MainReportSrvClient_GetClientListForUnpledgeSetupLetterCompleted);
                _ClientService.GetClientPledgeSetupLetterDataCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetClientPledgeSetupLetterDataCompletedEventArgs>(this._MainReportSrvClient_GetClientPledgeSetupLetterDataCompleted);
                _ClientService.GetClientUnpledgeSetupLetterDataCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetClientUnpledgeSetupLetterDataCompletedEventArgs>(this._MainReportSrvClient_GetClientUnpledgeSetupLetterDataCompleted);
                _ClientService.GetSrNoListForPledgeSetupLetterCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetSrNoListForPledgeSetupLetterCompletedEventArgs>(this._MainReportSrvClient_GetSrNoListForPledgeSetupLetterCompleted);
                _ClientService.GetSrNoListForUnpledgeSetupLetterCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetSrNoListForUnpledgeSetupLetterCompletedEventArgs>(this._MainReportSrvClient_GetSrNoListForUnpledgeSetupLetterCompleted);

                _ClientService = null;
            }

            // UI event handlers are detached so the controls hold no reference back to this
            // screen.
            this.UdsControl.chkUDS.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkUDS_EditValueChanged);
            this.UdsControl.OnRowDelete -= new UDSControl.OnRowDeleteHandler(this.UDSControl_OnRowDelete);

            this.UdsControl.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            this.chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;

            myRptSelectionCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            ClientDetails.SearchClicked -= ClientDetails_SearchClicked;
            this.UdsControl.ClientSearchClicked -= UDSControl_ClientSearchClicked;

            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;

            this.txtSrNoFrom.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtSrNo_Validate);
            this.txtSrNoTo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtSrNo_Validate);
            this.txtSrNoFrom.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtSrNo_SearchClicked);
            this.txtSrNoTo.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtSrNo_SearchClicked);
            
            // Setting the property to null also clears the DataContext.
            _RptPledgeLettersParamSC = null;
            FilteredClients = null;
            _SrNoList = null;
            _SelectedCompany = null;
            UDSClientCollection = null;
            chkSlider = null;
            reportBaseSC = null;
            ReportResponse = null;
            myRptSelectionCriteria = null;
            ImportStrip = null;
            txtSrNoFrom = null;
            txtSrNoTo = null;
            chkClientList = null;
            ClientDetails = null;
            UdsControl = null;
            UDSLayoutGroup = null;
            NormalLayoutGroup = null;
            PledgeSetting = null;
            SerialFromLayoutItem = null;
            SerialToLayoutItem = null;
        }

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

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Both branches return the DP combo, so first focus lands there with one DP or
                // several.
                if (Company.IsMultiDP)
                    return this.myRptSelectionCriteria.dpComboEdit;
                else
                    return this.myRptSelectionCriteria.dpComboEdit;
            }
        }

        public Object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
