/*
 * Collects the criteria for a transaction statement, sends them to a report service, and turns the
 * reply into screen tabs, previews, digital or PDF files, or a saved text print file. The
 * constructor wires three asynchronous service completions and hands four output callbacks to
 * ImportControl. Each callback validates the form, checks paired ranges and the user defined
 * client selection (UDS), copies company settings in Assign, and then calls PrintDigital, whose
 * completion handler branches on REPORTOUTPUTTYPE. Client lists and ISIN rows are fetched once,
 * cached, and then filtered or looked up locally. TransactionSC (the DataContext), ChkUDS,
 * _clickedControl and _messageBoxClosed are shared by many handlers, so their current values
 * decide which path a service reply takes.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using static BelmeRa.Report.Controls.PrintLoader;

namespace BelmeRa.Report.Type.Transaction
{
    public partial class MainTransaction : BaseControl, IBaseControl
    {


        #region Initialisation

        /// <summary>
        /// Counts preview tabs opened by this control. It only ever increases, so successive
        /// previews are headed "Transaction 1", "Transaction 2" and so on.
        /// </summary>
        private int tabCount;

        /// <summary>
        /// Set in Assign from Data.Companies by firm number. ShowTransactionReport reads its header
        /// fields, so Assign must have run before any report is built.
        /// </summary>
        private CompanySC TheCompany;
        /// <summary>
        /// Receives the value returned by ShowClTranSaveBox after a print text file is written.
        /// </summary>
        private string _savedFileResult;
        private ReportParameters _ReportModelParameters;
        /// <summary>
        /// Captured from the sender in chkSlider_Loaded and again in the slider handler, so it
        /// stays null until the checkbox has loaded. ToggleUDS checks for null, but _checkList and
        /// _PrintWork read it directly.
        /// </summary>
        private DevExpress.Xpf.Editors.CheckEdit ChkUDS;
        /// <summary>
        /// The last filtered list pushed into the UDS grid. When it holds any rows, toggling UDS
        /// first asks for confirmation, and deleting a grid row clears Metadata on the matching
        /// entries here.
        /// </summary>
        private List<SelectedClientSC> _clientInformation;
        /// <summary>
        /// Per-report responses built by TransactionReportConfiguration from the service reply.
        /// GenerateReports walks them, and every ReportModel also receives them.
        /// </summary>
        private List<ReportServiceResponse> _resultObjects;
        /// <summary>
        /// The checkbox that last raised chkHoldWithVal_EditValueChanging. It is kept so its Name
        /// can be tested.
        /// </summary>
        private DevExpress.Xpf.Editors.CheckEdit _bounceMailCheck;
        private BelmeRa.MainReportRef.MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// When true, a Preview does not open a tab of its own; ShowTransactionReport invokes
        /// _ActionForClientInformation instead.
        /// </summary>
        public bool IsClientInformation;
        public Action _ActionForClientInformation;
        /// <summary>
        /// Replaced on every ShowTransactionReport call, so it only refers to the most recent
        /// report built.
        /// </summary>
        public ReportModel _ReportModel;
        /// <summary>
        /// Holds the handler currently attached to MyMessageHelper.Closed, so that handler can
        /// remove exactly itself. Only one confirmation is tracked at a time; assigning a new one
        /// overwrites the reference.
        /// </summary>
        private EventHandler _messageBoxClosed;
        /// <summary>
        /// Passed by ref to each ScreenTransaction, so the screen tab can update this key.
        /// </summary>
        private string _tabKey = string.Empty;
        /// <summary>
        /// Filled from the first string in the print reply and passed to the report as
        /// ReportMessage.
        /// </summary>
        private string _reportMessage = string.Empty;
        /// <summary>
        /// GenerateReports compares this with the text of ReportOutputType.Digital. When the two
        /// differ, client-list responses go to the client list report instead of the transaction
        /// report.
        /// </summary>
        private string _reportOutputName = string.Empty;
        /// <summary>
        /// Marker read by GetISINCompleted: ".FromISIN" means open the search panel, ".I001" means
        /// check a typed code. Only the search buttons and the validator set it.
        /// </summary>
        private string _clickedControl = string.Empty;

        /// <summary>
        /// Wiring happens only outside the designer, because it needs a live service client and
        /// company data. Handlers attached here are detached again in Dispose.
        /// </summary>
        public MainTransaction()
        {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // One service client per control. Dispose aborts it and unhooks the three
                // completion events wired below.
                _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();

                // Each completion handler runs for every asynchronous call of that kind made on
                // this client. The reply is routed by UserState or by the fields of this control.
                _MainReportSrvClient.GetTranStReportDataPrintCompleted +=
                    new EventHandler<BelmeRa.MainReportRef.GetTranStReportDataPrintCompletedEventArgs>
                    (_MainReportSrvClient_GetTranStReportDataPrintCompleted);

                _MainReportSrvClient.GetBoTranSingleCompleted +=
                   new EventHandler<BelmeRa.MainReportRef.GetBoTranSingleCompletedEventArgs>(MainReport_GetBoTranSingleCompleted);

                _MainReportSrvClient.GetISINCompleted +=
                  new EventHandler<BelmeRa.MainReportRef.GetISINCompletedEventArgs>(MainReport_GetISINCompleted);

                // The new criteria object becomes the DataContext, so every bound editor reads and
                // writes it from here on.
                TransactionSC = new TransactionSC { NFIRMNUMBER = Company.CurrentFirmNumber, cprintolddosformat = Company.Parameters.CPRINTOLDDOSFORMAT };

                // ImportControl calls these four callbacks for the output buttons. Each returns
                // whether the request was accepted.
                ImportControl.Screen = _ScreenWork;
                ImportControl.Print = _PrintWork;
                ImportControl.Preview = _PreviewWork;
                ImportControl.Digital = _DigitalWork;

                // Branch or family changes clear the client selection, while output, DP and date
                // changes go to ReportCriteria_EditValueChanged.
                branchFamily.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(BranchFamily_EditValueChanged);
                reportSelectionCriteria.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);

                uds.chkUDS.Visibility = System.Windows.Visibility.Visible;

                ((DevExpress.Xpf.Editors.LookUpEditBase)reportSelectionCriteria.dpComboEdit)
                 .SelectedIndexChanged += new RoutedEventHandler(cboDP_SelectedIndexChanged);

                //Handling the REPORT OUTPUT CHECKBOX EVENTS
                DispatchCriteria((TransactionSC.REPORTOUTPUTTYPE != ReportOutputType.On_Screen));

                // By default the report covers all holdings.
                TransactionSC.AllHolding = true;

                // Hooks the UDS grid events. It must run again for every new UDSControl, which
                // GenerateReports does when it rebuilds the control.
                InitializeUDS();

                // The data list and path box stay hidden until Assign finds a file-producing
                // output.
                DataListLayoutGroup.Visibility = System.Windows.Visibility.Collapsed;
                txtPath.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The client list last loaded into the client details control by the non-UDS path of
        /// ShowClients.
        /// </summary>
        public List<SelectedClientSC> FilteredClients { get; set; }
        /// <summary>
        /// Reads and writes DataContext directly, so it returns null once Dispose has cleared it,
        /// or when any other type is bound.
        /// </summary>
        public TransactionSC TransactionSC
        {
            get { return (TransactionSC)DataContext; }
            set { DataContext = value; }
        }

        #endregion


        #region Fields

        /// <summary>
        /// Cache of ISIN rows. It stays null until the first GetISIN reply arrives, and after that
        /// searches and code checks run locally without a service call.
        /// </summary>
        private List<IsinSC> _ISIN;

        /// <summary>
        /// On-screen output skips validation and always returns true. Only the first two sort
        /// categories are passed on, together with the report dates and a Clone of the criteria
        /// rather than the bound object itself.
        /// </summary>
        private bool _ScreenWork()
        {
            var cSC = reportSelectionCriteria.SortCategories.ToList().Take(2).ToList();
            // Any UDS selection is dropped before cloning, so the screen tab never receives it.
            TransactionSC.UDSClients = null;
            var tab = new ScreenTransaction(TransactionSC.Clone() as TransactionSC,
                reportSelectionCriteria.ReportDates, cSC, ref _tabKey);
            DevExpress.Xpf.Core.DXTabItem tabItem = AddTabItem(tab, "New Window");
            return true;
        }

        /// <summary>
        /// Print path: form validation, then _checkList, then the UDS count, then Assign and
        /// PrintDigital. It returns true once the request is sent, and the output itself is
        /// produced in the print completion handler.
        /// </summary>
        private bool _PrintWork()
        {
            bool isvalid = MyValidationHelper.IsValid(this);

            if (isvalid)
            {
                if (_checkList())
                {
                    IsLoading = true;
                    // This path reads the checkbox state, while Preview and Digital read
                    // TransactionSC.UDS, which ToggleUDS sets in step with the checkbox.
                    if (Convert.ToBoolean(ChkUDS.IsChecked))
                    {
                        if (_UDSCount() <= 0)
                            return false;
                    }
                    else
                        TransactionSC.UDSClients = string.Empty;

                    // Assign must run before PrintDigital, because it copies the company settings
                    // into the criteria that are serialized.
                    this.Assign();

                    PrintDigital();
                }
                else
                    return false;
            }
            else
                ShowValidationError();
            // Returns the form validity. A false result from _checkList returns earlier.
            return isvalid;
        }

        /// <summary>
        /// Preview additionally validates the UDS grid. If either validation fails, control falls
        /// through to ShowValidationError and the method returns false.
        /// </summary>
        private bool _PreviewWork()
        {
            bool isvalid = MyValidationHelper.IsValid(this);

            if (isvalid)
            {
                // A grid edit left invalid, such as a half-typed BO id, stops the preview here.
                if (MyValidationHelper.IsValid(uds.dgvUDSSearchView, this))
                {
                    if (_checkList())
                    {
                        if (TransactionSC.UDS)
                        {
                            if (_UDSCount() <= 0)
                                return false;
                        }
                        else
                            TransactionSC.UDSClients = string.Empty;

                        this.Assign();

                        PrintDigital();
                        return isvalid;
                    }
                    else
                        return false;
                }
            }
            ShowValidationError();
            return false;
        }

        /// <summary>
        /// Digital path, the same as print except that it reads TransactionSC.UDS to decide whether
        /// the selection is required.
        /// </summary>
        private bool _DigitalWork()
        {
            bool isvalid = MyValidationHelper.IsValid(this);
            if (isvalid)
            {
                if (_checkList())
                {
                    IsLoading = true;

                    if (TransactionSC.UDS)
                    {
                        if (_UDSCount() <= 0)
                            return false;
                    }
                    else
                        TransactionSC.UDSClients = string.Empty;

                    this.Assign();

                    PrintDigital( );
                }
                else
                    return false;
            }
            else
                ShowValidationError();
            return isvalid;
        }

        /// <summary>
        /// Returns how many UDS clients are selected and, as a side effect, writes
        /// TransactionSC.UDSClients. For imported clients it only reports 1 or 0, depending on
        /// whether any UDSClients text is present.
        /// </summary>
        private int _UDSCount()
        {
            if (TransactionSC.IsImportedClient)
            {
                if (!string.IsNullOrWhiteSpace(TransactionSC.UDSClients))
                    return 1;

                return 0;
            }
            if (ChkUDS.IsChecked.Value)
            {
                if (uds.UDSClientCollection.Count > 0)
                {
                    // Built with a leading comma. BO ids A1 and B2 give ",A1,B2", and the method
                    // then returns 2.
                    TransactionSC.UDSClients = string.Format(",{0}",
                        string.Join(",", uds.UDSClientCollection.Select(c => c.cClientBoId).ToArray()));
                }

                // Zero is returned as is, and every caller treats a count of 0 or less as a failed
                // selection.
                return uds.UDSClientCollection.Count;
            }
            return 0;
        }



        /// <summary>
        /// Copies company and parameter values into the criteria and decides whether the path
        /// controls are shown. Single throws when zero or more than one company has the firm
        /// number.
        /// </summary>
        public void Assign()
        {

            TheCompany = Data.Companies.Single(c => c.NFIRMNUMBER == TransactionSC.NFIRMNUMBER);
            TransactionSC.SetCompany(TheCompany);

            TransactionSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            TransactionSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            TransactionSC.CPREPRINTED = Company.Parameters.CPrePrinted;
            TransactionSC.NREPORTTOP = Company.Parameters.NReportTop;
            // Inverted: a ticked old DOS format checkbox gives IsDosPrint false.
            TransactionSC.IsDosPrint = !chkOldDosFormat.IsChecked.GetValueOrDefault();
            // Only the exact text "Y" turns on run date and time printing; any other value,
            // including null, turns it off.
            TransactionSC.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "Y" ? true : false);

            DataListLayoutGroup.Visibility = System.Windows.Visibility.Collapsed;
            txtPath.Visibility = System.Windows.Visibility.Collapsed;
            // Digital and Print always show the path controls, but PDF shows them only when
            // ISCLIENTWISEPDF is set.
            if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Digital ||
                     (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Print || (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf
                     && TransactionSC.ISCLIENTWISEPDF)))
            {
                DataListLayoutGroup.Visibility = System.Windows.Visibility.Visible;
                txtPath.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Starts the report request. The call returns immediately, and the data comes back in
        /// _MainReportSrvClient_GetTranStReportDataPrintCompleted. Only an IOException is caught
        /// here and shown as a message.
        /// </summary>
        public void PrintDigital()
        {
            try
            {
                IsLoading = true;

                TransactionSC dtl = TransactionSC;
                // A copy made by CreateCopy is serialized, not the bound object itself.
                _MainReportSrvClient.GetTranStReportDataPrintAsync(Decompressor.Serialize(dtl.CreateCopy()));
            }
            catch (IOException ioExp)
            {
                MyMessageHelper.ShowMessage(ioExp.Message, null).Show();
            }
        }

        /// <summary>
        /// Applies the current checkbox state to the criteria and the UDS grid. Both states reset
        /// the sort to NONE with CODE and ALPHA off. Switching on starts a fresh empty collection,
        /// opens the grid for editing and runs "showpanel"; switching off cancels the edit and runs
        /// "hideColumn".
        /// </summary>
        private void ToggleUDS()
        {
            // Returns quietly until the checkbox has loaded and been captured.
            if (ChkUDS == null)
                return;

            if (ChkUDS.IsChecked.Value)
            {
                TransactionSC.UDS = true;
                TransactionSC.NONE = true;
                TransactionSC.CODE = false;
                TransactionSC.ALPHA = false;
                // A new collection drops whatever was selected before.
                uds.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                uds.dgvUDSSearchView.BeginEditExtended();
                (Resources["showpanel"] as Storyboard).Begin();
                return;
            }

            TransactionSC.UDS = false;
            TransactionSC.NONE = true;
            TransactionSC.CODE = false;
            TransactionSC.ALPHA = false;
            uds.dgvUDSSearchView.CancelEditExtended();
            (Resources["hideColumn"] as Storyboard).Begin();
        }

        /// <summary>
        /// Enforces two rules: UDS needs at least one client, and each of the family code, client
        /// name and client id pairs must be either both blank or both filled. For example, a from
        /// family code "F1" with a blank to code shows a message and returns false. Whitespace-only
        /// text counts as blank.
        /// </summary>
        private bool _checkList()
        {
            if (ChkUDS.IsChecked.Value)
            {
                if (_UDSCount() <= 0)
                {
                    this.ShowInformation("Please select at least one client for the user defined selection.");
                    return false;
                }
            }
            else
                TransactionSC.UDSClients = string.Empty;

            if ((!string.IsNullOrWhiteSpace(TransactionSC.CFROMFAMILYCODE) && string.IsNullOrWhiteSpace(TransactionSC.CTOFAMILYCODE))
                || (!string.IsNullOrWhiteSpace(TransactionSC.CTOFAMILYCODE) && string.IsNullOrWhiteSpace(TransactionSC.CFROMFAMILYCODE)))
            {
                this.ShowInformation("Please enter both the from and the to family code.");
                return false;
            }

            if ((!string.IsNullOrWhiteSpace(TransactionSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(TransactionSC.CTOCLIENTNAME))
                || (!string.IsNullOrWhiteSpace(TransactionSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(TransactionSC.CFROMCLIENTNAME)))
            {
                this.ShowInformation("Please enter both the from and the to client name.");
                return false;
            }

            if ((!string.IsNullOrWhiteSpace(TransactionSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(TransactionSC.CTOCLIENTID))
                || (!string.IsNullOrWhiteSpace(TransactionSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(TransactionSC.CFROMCLIENTID)))
            {
                this.ShowInformation("Please enter both the from and the to client id.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Enables or disables the branch family editor and every control marked "Dispatch". Client
        /// details get true from DisableClients for every output other than On_Screen, which
        /// matches isEditable as both callers pass it.
        /// </summary>
        private void DispatchCriteria(bool isEditable)
        {
            branchFamily.IsEditable = isEditable;
            ucClientDetails.DisableClients(TransactionSC.REPORTOUTPUTTYPE != ReportOutputType.On_Screen);
            MyControlManager.IsEnabled(this, "Dispatch", isEditable);
        }

        /// <summary>
        /// Wires the handlers and columns of the current UDSControl. The grid uses the same three
        /// fields, BO id, name and firm number, that WriteClientList writes to the CSV file.
        /// </summary>
        private void InitializeUDS()
        {
            uds.chkUDS.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkUDS_EditValueChanged);
            uds.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            uds.OnRowDelete += UDSControl_OnRowDelete;
            // The UDS control is given the screen-based report list type.
            uds.UDSReportType = ReportListType.ScreenBasedReports;
            uds.SetFieldNames(new string[] { "cClientBoId", "cClientName", "nFirmnumber" });
            uds.SetColumnHeaders(new string[] { "BO ID", "Client Name", "nFirmnumber" });
        }

        /// <summary>
        /// The editor's Name becomes the identity that IsinRowClicked compares with seFromISIN. A
        /// RowSearchedClicked handler is added on every call. IsLoading, set by the search button,
        /// is cleared here.
        /// </summary>
        private void ShowIsinSearch(object sender)
        {
            SearchPanel.Initialize(_ISIN, Convert.ToString(((MySimpleSearchEdit)sender).Name));
            SearchPanel.RowSearchedClicked += IsinRowClicked;
            SearchPanel.ShowSearchPanel();
            IsLoading = false;
        }

        /// <summary>
        /// Narrows ActualClients in a fixed order: firm, branch, group, family range, digital
        /// flags, easy flags, then changed address. Each filter runs on the result of the one
        /// before it, and the result is stored on TransactionSC.FilteredClients as well as
        /// returned.
        /// </summary>
        private List<SelectedClientSC> GetFilteredClients()
        {
            TransactionSC.FilteredClients = ucClientDetails.ActualClients.Where(c => c.nFirmnumber == TransactionSC.NFIRMNUMBER).ToList();

            if (!string.IsNullOrWhiteSpace(TransactionSC.CBRANCHCODE))
                TransactionSC.FilteredClients = TransactionSC.FilteredClients.Where(c => c.cBranchCode == TransactionSC.CBRANCHCODE).ToList();

            if (!string.IsNullOrWhiteSpace(TransactionSC.CGROUPCODE))
                TransactionSC.FilteredClients = TransactionSC.FilteredClients.Where(c => c.cGroupCode == TransactionSC.CGROUPCODE).ToList();

            if (!string.IsNullOrWhiteSpace(TransactionSC.CFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(TransactionSC.CTOFAMILYCODE))
            {
                // The family range is inclusive and ordinal. With F10 to F20, both F15 and F2 are
                // kept (F2 sorts after F10 and before F20), while F3 is dropped.
                TransactionSC.FilteredClients = TransactionSC.FilteredClients
                    .Where(c => string.Compare(c.cFamilyCode, TransactionSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0
                             && string.Compare(c.cFamilyCode, TransactionSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0)
                    .ToList();
            }

            // If both ExcludeDigital and IncludeDigital are set, the "N" and "Y" filters together
            // leave no clients; the same applies to the two easy flags.
            if (TransactionSC.ExcludeDigital)
                TransactionSC.FilteredClients = TransactionSC.FilteredClients.Where(c => c.cDigitalStatus == "N").ToList();

            if (TransactionSC.IncludeDigital)
                TransactionSC.FilteredClients = TransactionSC.FilteredClients.Where(c => c.cDigitalStatus == "Y").ToList();

            // Include keeps a client if either flag is "Y". Exclude needs both flags to be "N".
            if (TransactionSC.IncludeEasy)
                TransactionSC.FilteredClients = TransactionSC.FilteredClients.Where(c => c.cEasiFacility == "Y" || c.cOmitBoHoldingStatement == "Y").ToList();

            if (TransactionSC.ExcludeEasy)
                TransactionSC.FilteredClients = TransactionSC.FilteredClients.Where(c => c.cEasiFacility == "N" && c.cOmitBoHoldingStatement == "N").ToList();

            if (chkAddressChanged.IsChecked.GetValueOrDefault())
            {
                TransactionSC.FilteredClients = TransactionSC.FilteredClients
                    .Where(c => !string.IsNullOrWhiteSpace(c.cPClientAddress1) & c.cPClientAddress1 != c.cClientAddress1)
                    .ToList();
            }

            return TransactionSC.FilteredClients;
        }

        /// <summary>
        /// Calls the service only when no client list is cached. ReportCriteria_EditValueChanged
        /// drops the cache when the DP or the dates change. The identity travels as UserState, and
        /// the completion handler uses it to call ShowClients.
        /// </summary>
        private void GetClientsFromService(string identity)
        {
            if (ucClientDetails.ActualClients == null)
            {
                IsLoading = true;
                // The dates are sent as text, with a fixed "-" as the third argument.
                _MainReportSrvClient.GetBoTranSingleAsync(Extensions.GetString(TransactionSC.DFROMDATE), Extensions.GetString(TransactionSC.DTODATE),
                    "-", TransactionSC.NFIRMNUMBER, identity);
                return;
            }
            ShowClients(identity);
        }

        /// <summary>
        /// Sorts the cached list and then sends the filtered clients either to the UDS grid or to
        /// the client details control, depending on identity and the checkbox. The ALPHA sort runs
        /// first and the CODE sort second, so when both are set the BO id order wins, because each
        /// OrderBy re-sorts the whole list.
        /// </summary>
        private void ShowClients(string identity)
        {
            if (TransactionSC.ALPHA)
                ucClientDetails.ActualClients = ucClientDetails.ActualClients.OrderBy(c => c.cClientName).ToList();

            if (TransactionSC.CODE)
                ucClientDetails.ActualClients = ucClientDetails.ActualClients.OrderBy(c => c.cClientBoId).ToList();

            // The UDS path needs both the checkbox ticked and the UDS identity. Any other identity
            // falls through to the client details control.
            if (ChkUDS.IsChecked.Value && identity == nameof(ChkUDS))
            {
                _clientInformation = GetFilteredClients();
                uds.SetUDSClientCollection(_clientInformation, identity);
                return;
            }

            FilteredClients = GetFilteredClients();
            // An empty filter result shows a message and leaves the client details unchanged.
            if (FilteredClients != null && FilteredClients.Count == 0)
            {
                this.ShowInformation("No clients found for the selected criteria.");
                return;
            }

            // Select with a side effect clears Metadata on each client object. The list is then
            // sorted by BO id whatever sort was chosen above.
            FilteredClients = FilteredClients.Select(c => { c.Metadata = false; return c; }).ToList();
            FilteredClients = FilteredClients.OrderBy(c => c.cClientBoId).ToList();
            ucClientDetails.LoadClients(FilteredClients, identity);
        }

        /// <summary>
        /// Fills the statement report's parameters from TheCompany, TransactionSC and the company
        /// parameters, then wraps it in a ReportModel. In Preview mode it either adds a tab or
        /// calls the client information action. For other outputs it builds the model and does
        /// nothing more here.
        /// </summary>
        private void ShowTransactionReport(List<ReportTranSC> transactions, string filePath, string fileName)
        {
            RptClientTransactionSt report = new RptClientTransactionSt();
            report.Parameters["pCompanyInformation"].Value = TransactionSC;
            report.Parameters["CompanyName"].Value = TheCompany.CCOMPANYNAME.ToUpper();
            report.Parameters["Address1"].Value = TheCompany.CADDRESS1;
            report.Parameters["Address2"].Value = TheCompany.CADDRESS2;
            report.Parameters["Address3"].Value = TheCompany.CADDRESS3;

            // Blank parts are left out. Telephone "123" and website "w", with fax and email blank,
            // give "Tel : 123, Website : w".
            string telephone = TheCompany.CTELEPHONE.Trim() != "" ? "Tel : " + TheCompany.CTELEPHONE.Trim() + ", " : "";
            string fax = TheCompany.CFAX.Trim() != "" ? "Fax : " + TheCompany.CFAX.Trim() + ", " : "";
            string email = TheCompany.CEMAIL.Trim() != "" ? "Email : " + TheCompany.CEMAIL.Trim() + ", " : "";
            string website = TheCompany.CWEBSITE.Trim() != "" ? "Website : " + TheCompany.CWEBSITE.Trim() : "";
            report.Parameters["ContactDetails"].Value = telephone + fax + email + website;

            string pan = TheCompany.CITPANNUMBER.Trim() != "" ? string.Format("PAN : {0}", TheCompany.CITPANNUMBER.Trim()) : "";
            string cin = TheCompany.CCIN.Trim() != "" ? string.Format("  CIN : {0}", TheCompany.CCIN.Trim()) : "";
            // PAN comes first, followed by CIN with two leading spaces. Either part is empty when
            // its value is blank.
            report.Parameters["PanCin"].Value = string.Format(pan + cin);

            string registeredDate = Extensions.GetString(TheCompany.DSTREGDDATE.Date).Trim();
            // A blank date, or one formatted as "01/01/0001", prints nothing.
            report.Parameters["RegisteredDate"].Value = registeredDate != string.Empty && registeredDate != "01/01/0001"
                ? "Regd. Date : " + registeredDate
                : string.Empty;

            report.Parameters["CityStatePin"].Value = TheCompany.CCOMPANYCITYSTATEPIN;
            report.Parameters["FromDate"].Value = Extensions.GetString(TransactionSC.DFROMDATE);
            report.Parameters["ToDate"].Value = Extensions.GetString(TransactionSC.DTODATE);
            report.Parameters["PrintZero"].Value = TransactionSC.CPRINTZERO;
            report.Parameters["ClientList"].Value = TransactionSC.NClientList;
            report.Parameters["LedgerBalance"].Value = TransactionSC.NLedgerBalance;
            report.Parameters["PageSkip"].Value = TransactionSC.PAGESKIP;
            // A blank pre-printed setting becomes "N". The branch and family name settings default
            // to "N" only when null.
            report.Parameters["PrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            report.Parameters["pTopMargin"].Value = Company.Parameters.NReportTop;
            report.Parameters["PrintBranchName"].Value = Company.Parameters.CPrintBranchName == null ? "N" : Company.Parameters.CPrintBranchName;
            report.Parameters["PrintFamilyName"].Value = Company.Parameters.CPrintFamilyName == null ? "N" : Company.Parameters.CPrintFamilyName;
            report.Parameters["HtmlPassword"].Value = Company.Parameters.NHTMLPASSWORD;
            report.Parameters["RunDateTime"].Value = Company.Parameters.CPrintRunDate == "Y" ? true : false;
            report.Parameters["ReportMessage"].Value = _reportMessage;
            report.Parameters["FilePath"].Value = filePath;
            report.Parameters["FileName"].Value = fileName;
            report.Parameters["DigitalSignMessage"].Value = Company.Parameters.CDIGITALSIGNMSG;
            report.Parameters["ReportName"].Value = "Transaction Statement";
            report.Parameters["IsUPC"].Value = TransactionSC.IsUPC;

            // Only Digital passes the multiple digital flag, as "Y" or "N". All other outputs pass
            // null in that position.
            if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Digital)
            {
                _ReportModel = new ReportModel(report, TransactionSC.REPORTOUTPUTTYPE, transactions, this, _resultObjects, null,
                    TransactionSC.IsMultipleDigital ? "Y" : "N");
            }
            else
            {
                _ReportModel = new ReportModel(report, TransactionSC.REPORTOUTPUTTYPE, transactions, this, _resultObjects, null, null);
            }

            // A Preview without client information mode opens a numbered tab. In client
            // information mode the caller's action runs instead.
            if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Preview && !IsClientInformation)
            {
                tabCount++;
                DevExpress.Xpf.Core.DXTabItem tabItem = AddTabItem(_ReportModel, "Transaction " + tabCount.ToString());
                IsLoading = false;
            }
            else if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                if (_ActionForClientInformation != null)
                    _ActionForClientInformation.Invoke();
                IsLoading = false;
            }
        }

        /// <summary>
        /// Turns the bounce mail date editors on or off and marks them required to match. Turning
        /// them off also clears the stored dates and the editor text, so the disabled dates are not
        /// sent.
        /// </summary>
        private void EnableBounceMailDates(bool isEnabled)
        {
            DatePanel.IsEnabled = isEnabled;
            ToDDate.IsEnabled = isEnabled;
            MyControlManager.SetIsRequired(DatePanel, isEnabled);
            MyControlManager.SetIsRequired(ToDDate, isEnabled);

            if (!isEnabled && TransactionSC != null)
            {
                TransactionSC.dDigitalBounceMailFromDate = null;
                TransactionSC.dDigitalBounceMailToDate = null;
                DatePanel.Text = null;
                ToDDate.Text = null;
            }
        }

        /// <summary>
        /// Produces one report per service response. Client-list responses go to the client list
        /// report unless _reportOutputName is "Digital". For multiple digital output, each
        /// transaction response gets its own numbered subfolder. Afterwards, a non-empty UDS
        /// selection is saved to CSV and reloaded into a freshly built UDS control.
        /// </summary>
        private void GenerateReports(string filePath = null)
        {
            int folderIndex = 1;
            foreach (ReportServiceResponse response in _resultObjects)
            {
                if (_reportOutputName != Convert.ToString(ReportOutputType.Digital) && response.Identity == ReportIdentity.ClientList)
                {
                    // The title is "Client List ", the trimmed tab header, "-", the from date, "
                    // To " and the to date, with both dates in dd-MM-yyyy.
                    string title = string.Concat("Client List ", TabHeader.Trim(), "-",
                        TransactionSC.DFROMDATE.ToString("dd-MM-yyyy"), " To ", TransactionSC.DTODATE.ToString("dd-MM-yyyy"));
                    new ReportModel().CallXtraReportClientlist(response.DataList as List<ReportClientListSC>, filePath, response.FileName,
                        TransactionSC, TheCompany, this, _resultObjects, "Client List", title);
                    continue;
                }

                // With path "C:\out", the first transaction response goes to "C:\out\1" and the
                // next to "C:\out\2". Client-list responses do not use up a number, because they
                // continue before the counter moves.
                if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Digital && TransactionSC.IsMultipleDigital)
                {
                    if (!Directory.Exists(filePath + "\\" + folderIndex.ToString()))
                        Directory.CreateDirectory(filePath + "\\" + folderIndex.ToString());

                    ShowTransactionReport(response.DataList as List<ReportTranSC>, filePath + "\\" + folderIndex.ToString().Trim(), response.FileName);
                    folderIndex++;
                    continue;
                }

                ShowTransactionReport(response.DataList as List<ReportTranSC>, filePath, response.FileName);
            }

            if (uds.UDSClientCollection != null && uds.UDSClientCollection.Count != 0)
            {
                // The file sits in the application base directory. It is deleted first because
                // WriteClientList appends, and without the delete old rows would pile up.
                string clientListPath = AppDomain.CurrentDomain.BaseDirectory + "UDSClientList.csv";
                if (System.IO.File.Exists(clientListPath))
                    System.IO.File.Delete(clientListPath);

                WriteClientList(clientListPath, uds.UDSClientCollection);

                // Rebuilds the control in a fixed order. The old one is cleared and removed from
                // the panel, a new one is added, InitializeUDS re-hooks its events, ToggleUDS
                // reapplies the checkbox state, and then the saved clients are loaded from the
                // file.
                uds.UDSClientCollection = null;
                uds.Reset();
                uds.Dispose();
                udsPanel.Children.Clear();
                udsPanel.Children.Remove(uds);
                uds = null;
                uds = new UDSControl();
                udsPanel.Children.Add(uds);
                InitializeUDS();
                ToggleUDS();
                uds.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                uds.LoadFile(clientListPath);
            }
        }

        /// <summary>
        /// Writes BO id, client name and firm number for each client as CSV text. The file is
        /// opened in append mode and shared for read and write, and the using block disposes the
        /// writer.
        /// </summary>
        private void WriteClientList(string path, ObservableCollection<SelectedClientSC> clients)
        {
            string csv = MyExtendedMethods.CSV(clients,
                c => MyMethods.GetCSV(new object[] { c.cClientBoId, c.cClientName, c.nFirmnumber }));

            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(csv);
                writer.Close();
            }
        }

        /// <summary>
        /// Handles the UDS slider checkbox. A null value is ignored. If any client id or name range
        /// is filled, the user must confirm resetting those clients; otherwise, if imported clients
        /// exist, the user must confirm dropping them; only when neither applies does ToggleUDS run
        /// at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;

            ChkUDS = (DevExpress.Xpf.Editors.CheckEdit)sender;

            if (!string.IsNullOrWhiteSpace(TransactionSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(TransactionSC.CFROMCLIENTID)
            || !string.IsNullOrWhiteSpace(TransactionSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(TransactionSC.CFROMCLIENTNAME))
            {
                // The handler is stored in _messageBoxClosed so it can remove itself from
                // MyMessageHelper.Closed when the dialog closes.
                _messageBoxClosed = ResetSelectedClientsClosed;
                MyMessageHelper.Closed += _messageBoxClosed;
                MyMessageHelper.ShowConfirmation(Confirmations.RESET_UDS_FROM_SELECTED_CLIENT);
                return;
            }

            if (_clientInformation != null)
            {
                if (_clientInformation.Count > 0)
                {
                    _messageBoxClosed = ResetImportedClientsClosed;
                    MyMessageHelper.Closed += _messageBoxClosed;
                    MyMessageHelper.ShowConfirmation(Confirmations.RESET_UDS_FROM_IMPORT);
                    return;
                }
            }

            ToggleUDS();
        }

        /// <summary>
        /// Confirming switches UDS mode, clears the client details and deactivates them. Declining
        /// unticks the checkbox with this handler detached, so the revert does not ask again.
        /// </summary>
        private void ResetSelectedClientsClosed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _messageBoxClosed;
            _messageBoxClosed = null;

            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                ToggleUDS();
                ucClientDetails.ClearAll();
                ucClientDetails.IsActive(false);
                return;
            }

            ChkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            ChkUDS.IsChecked = false;
            ChkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
        }

        /// <summary>
        /// Confirming clears the imported UDSClients and switches UDS mode. Declining sets the
        /// checkbox back to ticked with the handler detached, so no second confirmation appears.
        /// </summary>
        private void ResetImportedClientsClosed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _messageBoxClosed;
            _messageBoxClosed = null;

            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                TransactionSC.UDSClients = string.Empty;
                ToggleUDS();
                return;
            }

            ChkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            ChkUDS.IsChecked = true;
            ChkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
        }

        #endregion
        #region RWB EVENTS

        /// <summary>
        /// Captures the checkbox on its first load, hooks its change handler and starts it
        /// disabled. Removing the Loaded handler stops a later reload from hooking the change
        /// handler a second time.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            ChkUDS = (DevExpress.Xpf.Editors.CheckEdit)sender;
            ChkUDS.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            ChkUDS.IsEnabled = false;
            ChkUDS.Loaded -= chkSlider_Loaded;
        }

        /// <summary>
        /// Any checkbox using this handler resets the client details to all clients.
        /// </summary>
        private void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {
            ucClientDetails.rdbAllClients.IsChecked = true;
        }

        #endregion

        /// <summary>
        /// Validates either ISIN editor. It sets the ".I001" marker so a fetch started here is
        /// handled as a code check rather than as a search panel. A blank value clears the editor
        /// and its description. On lost focus or while the value is changing, it first checks the
        /// stored range, then checks the typed code against the cache or asks the service for it.
        /// </summary>
        private void ISINFromTo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            _clickedControl = nameof(MainTransaction) + ".I001";

            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (Convert.ToString(((MySimpleSearchEdit)sender).Name) == nameof(seFromISIN))
                {
                    seFromISIN.Text = string.Empty;
                    if (FromISINDescription != null)
                        FromISINDescription.Text = string.Empty;
                }
                else
                {
                    seToISIN.Text = string.Empty;
                    if (ToISINDescription != null)
                        ToISINDescription.Text = string.Empty;
                }

                return;
            }

            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                if (!string.IsNullOrWhiteSpace(TransactionSC.FromIsin) && !string.IsNullOrWhiteSpace(TransactionSC.ToIsin))
                {
                    // Ordinal comparison: From "B" with To "A" is rejected, while equal codes
                    // pass.
                    if (string.CompareOrdinal(TransactionSC.FromIsin, TransactionSC.ToIsin) > 0)
                    {
                        e.IsValid = false;
                        e.ErrorContent = Validations.ISIN_FROM_CODE_SMALLER;
                    }
                    else
                    {
                        e.IsValid = true;
                        e.ErrorContent = string.Empty;
                    }
                }

                if (Convert.ToString(((MySimpleSearchEdit)sender).Name) == nameof(seFromISIN))
                {
                    if (_ISIN == null)
                    {
                        IsLoading = true;
                        // The editor name is sent as UserState, and the completion handler
                        // compares it with seFromISIN to decide which code to check.
                        _MainReportSrvClient.GetISINAsync(Convert.ToString(e.Value), nameof(seFromISIN));
                    }
                    else
                    {
                        if (_ISIN.Any(c => c.CISINCODE == Convert.ToString(e.Value)))
                        {
                            TransactionSC.FromIsin = Convert.ToString(e.Value);
                            FromISINDescription.Text = _ISIN.Where(c => c.CISINCODE == TransactionSC.FromIsin).Select(c => c.CISINNAME).FirstOrDefault();
                        }
                        else
                        {
                            TransactionSC.FromIsin = string.Empty;
                            this.ShowInformation(Validations.NO_DATA_FOUND_ON_ISIN_CODE);
                        }
                    }
                }
                else
                {
                    // The To branch calls the service without setting IsLoading, while the
                    // completion handler clears IsLoading in every case.
                    if (_ISIN == null)
                    {
                        _MainReportSrvClient.GetISINAsync(Convert.ToString(e.Value), nameof(seToISIN));
                    }
                    else
                    {
                        if (_ISIN.Any(c => c.CISINCODE == Convert.ToString(e.Value)))
                        {
                            TransactionSC.ToIsin = Convert.ToString(e.Value);
                            ToISINDescription.Text = _ISIN.Where(c => c.CISINCODE == TransactionSC.ToIsin).Select(c => c.CISINNAME).FirstOrDefault();
                        }
                        else
                        {
                            TransactionSC.ToIsin = string.Empty;
                            this.ShowInformation(Validations.NO_DATA_FOUND_ON_ISIN_CODE);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The ".FromISIN" marker makes the completion handler open the search panel. The editor
        /// itself is sent as UserState, so the panel knows which editor it serves.
        /// </summary>
        private void seFromISIN_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            _clickedControl = nameof(MainTransaction) + ".FromISIN";
            IsLoading = true;
            if (_ISIN == null)
            {
                _MainReportSrvClient.GetISINAsync(e.Value, sender);
            }
            else
            {
                ShowIsinSearch(sender);
            }
        }

        private void seToISIN_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Both search buttons use the same ".FromISIN" marker, because it only means "open the
            // panel". The sender passed on tells From and To apart.
            _clickedControl = nameof(MainTransaction) + ".FromISIN";
            IsLoading = true;
            if (_ISIN == null)
            {
                _MainReportSrvClient.GetISINAsync( e.Value, sender);
            }
            else
            {
                ShowIsinSearch(sender);
            }
        }

        /// <summary>
        /// The identity is the editor name set in ShowIsinSearch. Any name other than seFromISIN is
        /// treated as the To editor.
        /// </summary>
        private void IsinRowClicked(object sender, RowSearchedArgs e)
        {
            if (System.Convert.ToString(e.Identity) == nameof(seFromISIN))
            {
                TransactionSC.FromIsin = ((IsinSC)e.GridSelectedItem).CISINCODE;
                FromISINDescription.Text = ((IsinSC)e.GridSelectedItem).CISINNAME;
                seFromISIN.CausesValidation = true; //flag-change for raise validation event
            }
            else
            {
                TransactionSC.ToIsin = ((IsinSC)e.GridSelectedItem).CISINCODE;
                ToISINDescription.Text = ((IsinSC)e.GridSelectedItem).CISINNAME;
                seToISIN.CausesValidation = true; //flag-change for raise validation event
            }
        }

        #region Client Details related

        /// <summary>
        /// Handles the checkbox inside the UDS control. Ticking it loads the client list into the
        /// UDS grid under the ChkUDS identity, from the cache or the service. Unticking it selects
        /// all clients again.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (Convert.ToBoolean(e.NewValue))
                {
                    // Fresh querying is being made
                    if (ucClientDetails.ActualClients == null)
                    {
                        GetClientsFromService(nameof(ChkUDS));
                    }
                    else
                    {
                        ShowClients(nameof(ChkUDS));
                    }
                }
                else
                {
                    ucClientDetails.rdbAllClients.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// When a UDS grid row is deleted, every entry in _clientInformation with the same BO id
        /// gets Metadata set to false.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                if (_clientInformation != null)
                {
                    _clientInformation.Where(c => c.cClientBoId == ((SelectedClientSC)e.Row).cClientBoId).ToList()
                                .ForEach(c => c.Metadata = false);
                }
            }
        }

        /// <summary>
        /// A branch or family change makes the current client selection stale, so it is cleared.
        /// </summary>
        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (e.Property == PropertyName.BranchFamily)
                ucClientDetails.ClearAll();
        }

        /// <summary>
        /// F2 on the BO id column of the focused UDS row loads the client list for selection. A
        /// negative row handle means no ordinary data row is focused, so the key is ignored.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (uds.dgvUDSSearchView.FocusedRowHandle < 0)
                return;

            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (uds.dgUDSSearchView.CurrentColumn.FieldName == "cClientBoId")
                    GetClientsFromService(nameof(ChkUDS));
            }
        }

        #endregion
        /// <summary>
        /// Reacts to report criteria edits, ignoring empty values. Changing the output sets which
        /// dispatch controls are enabled and whether dual printing is allowed. A DP or date change
        /// drops the cached client list, so the next client request goes back to the service with
        /// the new criteria.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    TransactionSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;

                    // On screen output turns off UDS and dual printing and clears the branch,
                    // family and client selections.
                    if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.On_Screen)
                    {
                        DispatchCriteria(false);

                        TransactionSC.UDS = false;
                        TransactionSC.IsDualPrinting = false;
                        chkDualPrint.IsChecked = false;
                        chkDualPrint.IsEnabled = false;
                        branchFamily.ClearAll();
                        ucClientDetails.SetclearNone();
                        ucClientDetails.ClearAll();

                        // Unticking goes through the checkbox's EditValueChanged, so the slider
                        // handler runs just as it would for a user click.
                        if (ChkUDS != null)
                            ChkUDS.IsChecked = false;
                    }
                    else if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Digital)
                    {
                        DispatchCriteria(true);                        

                        TransactionSC.IsDualPrinting = false;
                        chkDualPrint.IsEnabled = false;
                    }
                    else
                    {
                        DispatchCriteria(true);                        

                        chkDualPrint.IsEnabled = true;
                    }
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)//As the DP has changed resetting the client details selection
                    ucClientDetails.ActualClients = null;
            }
        }

        /// <summary>
        /// Fires before the value is committed and only acts for chkHoldWithVal. Ticking it enables
        /// and requires the bounce mail dates; unticking it disables and clears them.
        /// </summary>
        private void chkHoldWithVal_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                _bounceMailCheck = (DevExpress.Xpf.Editors.CheckEdit)sender;
                if (_bounceMailCheck.Name == nameof(chkHoldWithVal))
                {
                    if ((bool)e.NewValue)
                    {
                        EnableBounceMailDates(true);
                        return;
                    }
                    EnableBounceMailDates(false);
                }
            }
        }

        /// <summary>
        /// Shared by both date editors. On lost focus, with bounce mail on and a from date stored,
        /// a to date before that from date is rejected; the same day passes.
        /// </summary>
        private void DtpBounceMailFromDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Each run starts as valid, so an earlier error is removed once the dates are put
            // right.
            e.IsValid = true;
            e.ErrorContent = null;

            if (TransactionSC != null && e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                // Only the Date parts are compared, so the time of day never makes a to date count
                // as earlier.
                if (e.Value != null && sender == ToDDate && TransactionSC.IsDigitalBounceMail
                    && TransactionSC.dDigitalBounceMailFromDate.HasValue
                    && Convert.ToDateTime(e.Value).Date < TransactionSC.dDigitalBounceMailFromDate.Value.Date)
                {
                    e.IsValid = false;
                    e.ErrorContent = "The to date cannot be earlier than the from date.";
                }
            }
        }

        /// <summary>
        /// A DP change clears the client details, the ISIN range and its descriptions, the family,
        /// branch and group codes and names, and the UDS collection. No criterion chosen under the
        /// previous DP is then sent with the new one.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (TransactionSC != null)
            {
                ucClientDetails.ClearAll();
                TransactionSC.FromIsin = null;
                TransactionSC.ToIsin = null;
                FromISINDescription.Text = string.Empty;
                ToISINDescription.Text = string.Empty;
                TransactionSC.CFROMFAMILYCODE = null;
                TransactionSC.CFROMFAMILYNAME = null;
                TransactionSC.CTOFAMILYCODE = null;
                TransactionSC.CTOFAMILYNAME = null;
                TransactionSC.CBRANCHCODE = null;
                TransactionSC.CBRANCHNAME = null;
                TransactionSC.CGROUPCODE = null;
                TransactionSC.CGROUPNAME = null;
                uds.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
            }
        }

        #region Service callbacks

        /// <summary>
        /// Clears loading and caches the ISIN list. On error it shows the fault and leaves _ISIN
        /// null, so the next request calls the service again. The marker and the user state then
        /// decide whether to open the panel or check a code.
        /// </summary>
        private void MainReport_GetISINCompleted(object sender, BelmeRa.MainReportRef.GetISINCompletedEventArgs e)
        {
            IsLoading = false;
            object state = e.UserState;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            _ISIN = Decompressor.DeSerialize<List<IsinSC>>(e.Result);

            // When a search button triggered the fetch, the panel opens with the sender
            // kept as user state. Otherwise the user state is compared with the From editor's name
            // to decide which code to check.
            if (_clickedControl == nameof(MainTransaction) + ".FromISIN")
            {
                ShowIsinSearch(state);
                return;
            }

            if ((state as string) == nameof(seFromISIN))
            {
                // Checks the code already bound in FromIsin, not a value carried with the reply.
                // An unknown code is emptied and a message is shown.
                if (_ISIN.Any(c => c.CISINCODE == Convert.ToString(TransactionSC.FromIsin)))
                {
                    TransactionSC.FromIsin = Convert.ToString(TransactionSC.FromIsin);
                    FromISINDescription.Text = _ISIN.Where(c => c.CISINCODE == TransactionSC.FromIsin).Select(c => c.CISINNAME).FirstOrDefault();
                    return;
                }
                TransactionSC.FromIsin = string.Empty;
                this.ShowInformation(Validations.NO_DATA_FOUND_ON_ISIN_CODE);
                return;
            }

            // Any user state other than the From editor's name ends up in this To check.
            if (_ISIN.Any(c => c.CISINCODE == Convert.ToString(TransactionSC.ToIsin)))
            {
                TransactionSC.ToIsin = Convert.ToString(TransactionSC.ToIsin);
                ToISINDescription.Text = _ISIN.Where(c => c.CISINCODE == TransactionSC.ToIsin).Select(c => c.CISINNAME).FirstOrDefault();
                return;
            }
            TransactionSC.ToIsin = string.Empty;
            this.ShowInformation(Validations.NO_DATA_FOUND_ON_ISIN_CODE);
        }

        /// <summary>
        /// Stores the client list and hands it to the UDS control by ref, so SetClientList works on
        /// the ucClientDetails.ActualClients field itself. Then it shows the clients for the
        /// identity returned as UserState, or reports that none were found.
        /// </summary>
        private void MainReport_GetBoTranSingleCompleted(object sender, BelmeRa.MainReportRef.GetBoTranSingleCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            string identity = e.UserState as string;
            ucClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            uds.SetClientList(ref ucClientDetails.ActualClients);

            if (ucClientDetails.ActualClients != null)
            {
                ShowClients(identity);
                return;
            }
            this.ShowInformation("No clients found.");
        }

        /// <summary>
        /// Handles the report data. Print output first asks whether to save a text file. Digital
        /// and PDF ask for an output location before generating the reports. Every other output
        /// generates them at once with no path. A null container ends the handler.
        /// </summary>
        private void _MainReportSrvClient_GetTranStReportDataPrintCompleted(object sender, BelmeRa.MainReportRef.GetTranStReportDataPrintCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (container == null)
                return;

            if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
            {
                IsLoading = false;
                // The lambda captures the container. It is kept in _messageBoxClosed because only
                // that same delegate instance can be removed later.
                _messageBoxClosed = (src, res) => SaveTextFileClosed(container);
                MyMessageHelper.Closed += _messageBoxClosed;
                MyMessageHelper.ShowConfirmation("Do you want to save the report to a file?");
                return;
            }

            TransactionConfig config = new TransactionConfig();
            // Index 0 picks the first item of each type in the container: the transaction list and
            // the report message.
            List<ReportTranSC> transactions = container.GetSourceOfType<List<ReportTranSC>>(0);
            _resultObjects = config.TransactionReportConfiguration(transactions, TransactionSC);
            _reportMessage = container.GetSourceOfType<string>(0);
            string filePath = string.Empty;
            IsLoading = false;

            if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Digital || TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
            {
                // The name is CFILENAME, an underscore, then the current day, month and year,
                // another underscore, and hours, minutes and seconds.
                string fileName = string.Format("{0}_{1:ddMMyyyy_HHmmss}", TransactionSC.CFILENAME, DateTime.Now);
                SaveFileDialog dialog = new SaveFileDialog { FileName = fileName };
                bool? result = dialog.ShowDialog();
                if (result.GetValueOrDefault())
                {
                    // The chosen name is treated as a folder. If nothing by that name exists, a
                    // directory is created; an existing file gives its parent directory; an
                    // existing directory is used as is.
                    if (!Directory.Exists(dialog.FileName) && !System.IO.File.Exists(dialog.FileName))
                    {
                        Directory.CreateDirectory(dialog.FileName);
                        filePath = dialog.FileName;
                    }
                    else
                        filePath = System.IO.File.Exists(dialog.FileName) ? Path.GetDirectoryName(dialog.FileName) : dialog.FileName;

                    // Everything before the first occurrence of the bare file name becomes the
                    // displayed path, so "C:\out\Stmt" shows "C:\out\".
                    int index = dialog.FileNames[0].IndexOf(dialog.SafeFileName);
                    txtPath.Text = dialog.FileNames[0].Substring(0, index);
                    txtFileName.Text = dialog.SafeFileName;
                    // Reports are generated only when the dialog is confirmed. Cancelling produces
                    // nothing.
                    GenerateReports(filePath);
                }
            }
            else
                GenerateReports(null);
        }

        /// <summary>
        /// Runs when the save question closes. It first unhooks itself. Declining ends here, since
        /// loading was already cleared. Accepting asks for a .txt file and passes its open stream
        /// to the printing helper, which this method does not close. For Print, a progress tab is
        /// also added.
        /// </summary>
        private void SaveTextFileClosed(ListContainer container)
        {
            MyMessageHelper.Closed -= _messageBoxClosed;
            _messageBoxClosed = null;

            if (!MyMessageHelper.DialogResult.GetValueOrDefault())
                return;

            SaveFileDialog dialog = new SaveFileDialog { FileName = TransactionSC.CFILENAME };
            dialog.Filter = "Text Files (*.txt)|*.txt";
            bool? result = dialog.ShowDialog();
            if (result.HasValue && result.Value)
            {
                dialog.DefaultExt = "txt";
                Stream stream = dialog.OpenFile();
                int index = dialog.FileNames[0].IndexOf(dialog.SafeFileName);
                txtPath.Text = dialog.FileNames[0].Substring(0, index);
                txtFileName.Text = dialog.SafeFileName;

                PrintingHelper helper = new PrintingHelper();
                if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    // The progress maximum is the row count of the first vwRptTranAllSC list in
                    // the container, and the helper's progress events update the loader.
                    PrintLoader loader = new PrintLoader
                    {
                        ProgressMaximum = container.GetSourceOfType<List<vwRptTranAllSC>>(0).Count
                    };
                    DevExpress.Xpf.Core.DXTabItem tabItem = AddTabItem(loader, loader.ReportTabHeader);
                    helper.WritingProgress += (s, args) => loader.ProgressValue = args.ProgressPercentage;
                    helper.backgroundworker.RunWorkerCompleted += (s, args) => loader.ProgressVisibility = false;
                    loader.PrintCompleted += (s, args) => { };
                }

                _savedFileResult = helper.ShowClTranSaveBox(container.Items, stream, TransactionSC.CFILENAME, TransactionSC);
                return;
            }

            // Reached only when the save dialog is cancelled.
            IsLoading = false;
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// No back stage or Excel parameters are provided by this control.
        /// </summary>
        public MyBackStage GetBackStageControl() { return null; }
        public object GetExcelParameters() { return null; }


        /// <summary>
        /// Aborts the service client and detaches every handler hooked in the constructor,
        /// InitializeUDS and chkSlider_Loaded, then drops references to the criteria, the cached
        /// lists and the named controls. The UDS handlers are removed from the current UDSControl
        /// instance.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetISINCompleted -= MainReport_GetISINCompleted;
                _MainReportSrvClient.GetBoTranSingleCompleted -= MainReport_GetBoTranSingleCompleted;
                _MainReportSrvClient.GetTranStReportDataPrintCompleted -= _MainReportSrvClient_GetTranStReportDataPrintCompleted;
                _MainReportSrvClient = null;
            }
            ChkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            branchFamily.EditValueChanged -= BranchFamily_EditValueChanged;
            reportSelectionCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            uds.chkUDS.EditValueChanged -= chkUDS_EditValueChanged;
            uds.OnRowDelete -= UDSControl_OnRowDelete;
            uds.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            ((DevExpress.Xpf.Editors.LookUpEditBase)reportSelectionCriteria.dpComboEdit)
                    .SelectedIndexChanged -= new RoutedEventHandler(cboDP_SelectedIndexChanged);

            _ReportModel = null;
            TransactionSC = null;
            TheCompany = null;
            _ReportModelParameters = null;
            ChkUDS = null;
            _resultObjects = null;
            _clientInformation = null;
            uds = null;
            reportSelectionCriteria = null;
            ucClientDetails = null;
            branchFamily = null;
            ImportControl = null;
            chkSubTotal = null;
            chkHoldWithVal = null;
            chkDualPrint = null;
            chkOldDosFormat = null;
            chkNoNillTransactions = null;
            chkDP = null;
            chkAddressChanged = null;
            chkNoDetails = null;
            DatePanel = null;
            ToDDate = null;
            DigitalMainGroup = null;
            IsinGroup = null;
            udsPanel = null;
            ClientCriteriaGroup = null;
            BoMainGroup = null;
            _clickedControl = null;
            AllBtn = null;
            LettersBtn = null;
            DbCrBtn = null;
            FilteredClients = null;
            DebitBtn = null;
            BalBtn = null;
            CreditBtn = null;
            _reportOutputName = null;
            seFromISIN = null;
            seToISIN = null;
            _tabKey = null;
            uc = null;
            FromISINDescription = null;
            ToISINDescription = null;
            _reportMessage = null;
        }
        public string GetTitle()
        {
            return Headers.TRANSACTION;
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        { return; }

        /// <summary>
        /// With several DPs the DP combo gets the first focus; otherwise the DP text box does.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                return  reportSelectionCriteria.dpComboEdit;
                 return reportSelectionCriteria.txtDP;
            }
        }
        #endregion Overriden methods
    }
}
