/*
 * Drives a WPF report screen that gathers criteria for client destat and remat setup, rejection
 * and confirmation letters, fetches the letter data from the main report service and sends it to
 * print, mail-merge, email or folder output. The WindowType given to the constructor picks the
 * variant: titles, the report class built in ShowMailMergeLetter, and the window name string sent
 * with each service call. Service calls are asynchronous. The constructor subscribes their
 * Completed events, which read back the state passed with each call (a flag name or a tuple) and
 * carry the flow on. Dispose unsubscribes them. Client and DRN lists are cached until the DP or
 * dates change.
 */
namespace BelmeRa.Report.Type.Letters;

using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Resources;
using BelmeRa.Report.PrintFile;
using BelmeRa.Report.Rpt.MainReports.Letters;
using BelmeRa.Report.ReportConfiguration.Letters;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

public partial class RptClientDestatLetters : IBaseControl
{
    /// <summary>
    /// Company row for the selected firm, loaded by SetCompanyDetails before each request.
    /// ShowMailMergeLetter reads its address, contact and tax fields when the letter data returns,
    /// so it must be set before any letter request is sent.
    /// </summary>
    CompanySC _CompanySC;
    /// <summary>
    /// The parameter object is the control's DataContext itself, so XAML bindings edit the same
    /// instance that is serialized to the service. Assigning a new instance rebinds the whole form.
    /// </summary>
    public RptClientDestatLettersParamSC _RptClientDestatLettersParamSC { get { return DataContext as RptClientDestatLettersParamSC; } set { DataContext = value; } }
    /// <summary>
    /// Clients of the selected firm shown in the client-details list. ResetList rebuilds it, and a
    /// change of DP or dates clears it.
    /// </summary>
    public List<SelectedClientSC> FilteredClients { get; set; }
    /// <summary>
    /// One service client serves all three requests. Its Completed handlers are attached in the
    /// constructors and detached in Dispose.
    /// </summary>
    MainReportSrvClient _MainReportSrvClient;
    /// <summary>
    /// Signatory details taken from the letter-data container. When it is null, the signatory
    /// report parameters are left unset.
    /// </summary>
    PrintAuthoriseSignNameSC _PrintAuthoriseSignNameSC;

    /// <summary>
    /// Running count for email tabs. It is pre-incremented, so the first tab is "Email - 1" and the
    /// next "Email - 2", across the life of the control.
    /// </summary>
    int _tabcount;

    /// <summary>
    /// Selects the letter variant. Every branch on window type in this class reads this value.
    /// </summary>
    WindowType _Window;
    /// <summary>
    /// Clients last pushed into the UDS grid. Row deletion and the UDS toggle consult it to reset
    /// flags or to warn before dropping them.
    /// </summary>
    private List<SelectedClientSC> _SelectedClientSCList;
    /// <summary>
    /// The UDS toggle, captured by chkSlider_Loaded. It stays null until that handler runs.
    /// </summary>
    CheckEdit _chkUDS;
    ReportParameters _reportParameters;
    string _reportHeadingTitle;
    /// <summary>
    /// Output descriptions produced by RptClientDestatLettersConfig for output types other than
    /// Print and MailMerge. ShowMailMerge iterates them, and each ReportModel also receives the
    /// list.
    /// </summary>
    List<ReportServiceResponse> _reportServiceResponse;
    /// <summary>
    /// Holds the one pending MyMessageHelper.Closed subscription. Each handler stored here removes
    /// itself and clears the field before acting, so one dialog answer runs it once.
    /// </summary>
    EventHandler _messageClosedHandler;
    /// <summary>
    /// DRN list cached from a search-button lookup. While it is non-null, both validation and the
    /// search button use it instead of calling the service.
    /// </summary>
    public List<RptDRNSingleSC> _RptDRNSingleSCList { get; set; }

    /// <summary>
    /// Builds the standard screen. It wires the service completions and seeds the parameters with
    /// the current firm and single printing. It binds the Digital, Preview, Print and Word actions.
    /// SetControlsAsPerParam runs only after the parameters exist, because it sets titles and the
    /// default file name from the window type.
    /// </summary>
    public RptClientDestatLetters(WindowType vWindowType)
    {
        InitializeComponent();
        _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
        _MainReportSrvClient.GetClientListForDestatSetupAndRejectionCompleted += _MainReportSrvClient_GetClientListForDestatSetupAndRejectionCompleted;
        _MainReportSrvClient.GetDestatSetupAndRejectionLetterDataCompleted += _MainReportSrvClient_GetDestatSetupAndRejectionLetterDataCompleted;
        _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted += _MainReportSrvClient_GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted;
        _Window = vWindowType;
        _RptClientDestatLettersParamSC = new RptClientDestatLettersParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, IsDualPrinting = false };

        // Digital runs IfSearchData, which is the only action that also checks the UDS toggle and
        // the UDS grid before fetching.
        _chkMyImportControl.Digital = IfSearchData;
        _ReportSelectionCriteria.ShowDigital = true;
        _chkMyImportControl.Preview = IfPreviewData;
        _chkMyImportControl.Print = IfPrintData;
        // Word output goes through the same validation and request path as Print. The output type
        // on the parameters decides what the completion produces.
        _chkMyImportControl.Word = IfPrintData;
        SetControlsAsPerParam();
        
        // Client and DRN pickers share SearchPanel. RowSearchedClicked acts only on DRN rows.
        SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        _ReportSelectionCriteria.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
        // Attaches the UDS grid handlers and names its columns.
        InitializeNControls();

    }

    /// <summary>
    /// Opens the screen with a preset DRF string list and rejection flag. Unlike the first
    /// constructor, it binds only Preview, Print and Word and does not call SetControlsAsPerParam.
    /// It also starts with the reject-date check box ticked.
    /// </summary>
    public RptClientDestatLetters(WindowType vWindowType, string vDrfStringList,bool vrejection)
    {
        InitializeComponent();
        _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
        _MainReportSrvClient.GetClientListForDestatSetupAndRejectionCompleted += _MainReportSrvClient_GetClientListForDestatSetupAndRejectionCompleted;
        _MainReportSrvClient.GetDestatSetupAndRejectionLetterDataCompleted += _MainReportSrvClient_GetDestatSetupAndRejectionLetterDataCompleted;
        _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted += _MainReportSrvClient_GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted;
        _Window = vWindowType;
        _RptClientDestatLettersParamSC = new RptClientDestatLettersParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, CDRFSTRINGLIST = vDrfStringList , IsRejection = vrejection, IsDualPrinting = false };

        _chkMyImportControl.Preview = IfPreviewData;
        _chkMyImportControl.Print = IfPrintData;
        _chkMyImportControl.Word = IfPrintData;
        _chkRejDate.IsChecked = true;
        
        SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        _ReportSelectionCriteria.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);

        InitializeNControls();

    }

    /// <summary>
    /// Sets the heading, tab header, tooltip and default file name from the window type. Both
    /// confirmation variants also hide the Print choice. Any other window type leaves these values
    /// unchanged.
    /// </summary>
    private void SetControlsAsPerParam()
    {
        switch (_Window)
        {
            case WindowType.RptClientDestatLetters:
                _reportHeadingTitle = Description.RCLIENTDESTATLETTERTITLE;
                TabHeader = Description.RCLIENTDESTATLETTERTITLE;
                TitleHint = Description.RCLIENTDESTATLETTERTITLE;
                _ReportSelectionCriteria.DefaultFileName = FileName.RCLIENTDESTATLETTERFILENAME;
                break;

            case WindowType.RptClientRematSetupAndRejectionLetters:
                _reportHeadingTitle = Description.RCLIENTREJECTIONLETTERTITLE;
                TabHeader = Description.RCLIENTREJECTIONLETTERTITLE;
                TitleHint = Description.RCLIENTREJECTIONLETTERTITLE;
                _ReportSelectionCriteria.DefaultFileName = FileName.RCLIENTREJECTIONLETTERFILENAME;
                break;
            case WindowType.RptClientDestatConfirmationLetter:
                _ReportSelectionCriteria.ShowPrint = false;
                _reportHeadingTitle = Description.RCLIENTDESTATCONFIRMATIONLETTERTITLE;
                TabHeader = Description.RCLIENTDESTATCONFIRMATIONLETTERTITLE;
                TitleHint = Description.RCLIENTDESTATCONFIRMATIONLETTERTITLE;
                _ReportSelectionCriteria.DefaultFileName = FileName.RCLIENTDESTATCONFIRMATIONLETTERFILENAME;
                break;
            case WindowType.RptClientRematConfirmationLetter:
                _ReportSelectionCriteria.ShowPrint = false;
                _reportHeadingTitle = Description.RCLIENTREMATCONFIRMATIONLETTERTITLE;
                TabHeader = Description.RCLIENTREMATCONFIRMATIONLETTERTITLE;
                TitleHint = Description.RCLIENTREMATCONFIRMATIONLETTERTITLE;
                _ReportSelectionCriteria.DefaultFileName = FileName.RCLIENTREMATCONFIRMATIONLETTERFILENAME;
                break;
        }
    }

    /// <summary>
    /// Digital action. It validates the form and the UDS grid, then the request fields. With the
    /// UDS toggle on, it also requires at least one UDS client; otherwise it clears UDSClients.
    /// Returning true only means the request was sent; the results arrive later through the
    /// letter-data completion.
    /// </summary>
    private bool IfSearchData()
    {
        // The non-short-circuit | runs both validators even when the first fails, so errors on the
        // form and in the grid are marked together. This early exit shows no summary.
        if (!MyValidationHelper.IsValid(this) | !MyValidationHelper.IsValid(_UDSControl.dgvUDSSearchView, this))
        {
            return false;
        }

        bool isValid = MyValidationHelper.IsValid(this);
        if (isValid)
        {
            if (ValidateRequests())
            {
                if (_chkUDS.IsChecked.Value)
                {
                    // A zero count from SetUDSListString stops the request before company details
                    // are loaded.
                    if (SetUDSListString() <= 0)
                        return false;
                }
                else
                    _RptClientDestatLettersParamSC.UDSClients = string.Empty;


                // Company details must be set before the request, because the parameters are
                // serialized with them and the completion later reads _CompanySC.
                SetCompanyDetails();
                ShowClientDestatLetter();
            }
            else
            {
                return false;
            }
        }
        else
        {
            this.ShowValidationError();
            return false;
        }
        return isValid;
    }

    /// <summary>
    /// Attaches the UDS grid events and names its three columns. The field and header arrays pair
    /// by position, so cBoidClientname shows under "Sn No." and is also the column that the F2
    /// handler checks.
    /// </summary>
    private void InitializeNControls()
    {
        _UDSControl._chkName.EditValueChanged += new EditValueChangedEventHandler(chkUDS_EditValueChanged);
        _UDSControl.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
        _UDSControl.OnRowDelete += new UDSControl.OnRowDeleteHandler(UDSControl_OnRowDelete);
        _UDSControl.SetFieldNames(new[] { "cBoidClientname", "cErrmsg", "nBoid" });
        _UDSControl.SetColumnHeaders(new[] { "Sn No.", "Error Messages", "BOID" });
    }

    /// <summary>
    /// Ticked means the date range filters by reject date and IsRejection is true. Unticked
    /// switches the label to download date and sets the flag false. IsRejection travels with every
    /// client-list, DRN and letter request.
    /// </summary>
    private void chkRejDate_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (_chkRejDate.IsChecked.GetValueOrDefault())
        {
            _ReportSelectionCriteria.FromDateLabel = "Reject Date:";
            _RptClientDestatLettersParamSC.IsRejection = true;
        }
        else
        {
            _ReportSelectionCriteria.FromDateLabel = "Download Date:";
            _RptClientDestatLettersParamSC.IsRejection = false;
        }
    }

    /// <summary>
    /// Fetches the client list once per set of criteria. With no cached list, it calls the service
    /// with firm, dates, rejection flag, window name and the flag name; the completion reads that
    /// flag name back from UserState to decide where the list goes. With a cached list, it goes
    /// straight to ResetList. The four branches differ only in the window name string, and any
    /// unmatched window type uses the remat setup-and-rejection name.
    /// </summary>
    private void GetSelectedClients(string vFlagName)
    {
        if (_NewClientDetails.ActualClients == null)
        {
            // The loading indicator is cleared by the client-list completion, on success or error.
            IsLoading = true;
            if (_Window == WindowType.RptClientDestatLetters)
                _MainReportSrvClient.GetClientListForDestatSetupAndRejectionAsync(_RptClientDestatLettersParamSC.NFIRMNUMBER, _RptClientDestatLettersParamSC.DFROMDATE, _RptClientDestatLettersParamSC.DTODATE, _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientDestatLetters.ToString(), vFlagName);
            else if (_Window == WindowType.RptClientDestatConfirmationLetter)
                _MainReportSrvClient.GetClientListForDestatSetupAndRejectionAsync(_RptClientDestatLettersParamSC.NFIRMNUMBER, _RptClientDestatLettersParamSC.DFROMDATE, _RptClientDestatLettersParamSC.DTODATE, _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientDestatConfirmationLetter.ToString(), vFlagName);
            else if (_Window == WindowType.RptClientRematConfirmationLetter)
                _MainReportSrvClient.GetClientListForDestatSetupAndRejectionAsync(_RptClientDestatLettersParamSC.NFIRMNUMBER, _RptClientDestatLettersParamSC.DFROMDATE, _RptClientDestatLettersParamSC.DTODATE, _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientRematConfirmationLetter.ToString(), vFlagName);
            else
                _MainReportSrvClient.GetClientListForDestatSetupAndRejectionAsync(_RptClientDestatLettersParamSC.NFIRMNUMBER, _RptClientDestatLettersParamSC.DFROMDATE, _RptClientDestatLettersParamSC.DTODATE, _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientRematSetupAndRejectionLetters.ToString(), vFlagName);

        }
        else
        {
            ResetList(vFlagName);
        }
    }

    /// <summary>
    /// Sorts the cached clients, then routes them. ALPHA sorts by name and CODE by BOID; if both
    /// are set, the BOID sort runs last and wins. In UDS mode with the "chkUDS" flag, the firm's
    /// clients go to the UDS grid and the method stops. Otherwise they are filtered to the firm,
    /// each gets Metadata=false, and they are sorted by BOID before filling the client-details list
    /// for the given flag.
    /// </summary>
    private void ResetList(string vFlagName)
    {
        if (_RptClientDestatLettersParamSC.ALPHA)
        {
            _NewClientDetails.ActualClients = _NewClientDetails.ActualClients.OrderBy(m => m.cClientName).ToList();
        }

        if (_RptClientDestatLettersParamSC.CODE)
        {
            _NewClientDetails.ActualClients = _NewClientDetails.ActualClients.OrderBy(m => m.cClientBoId).ToList();
        }
        if (_RptClientDestatLettersParamSC.UDS)
        {
            // The flag is compared with the literal "chkUDS". Any other flag, even in UDS mode,
            // falls through to the client-details list.
            if (vFlagName == "chkUDS")
            {
                _SelectedClientSCList = _ReportFilterClient();
                _UDSControl.AddUDSClientList(_SelectedClientSCList, vFlagName);
                return;
            }
        }

        FilteredClients = _ReportFilterClient();

        // An empty firm list shows a message and leaves the client-details control as it was,
        // although FilteredClients now holds the empty list.
        if (FilteredClients != null)
        {
            if (FilteredClients.Count == 0)
            {
                ShowInformation(Messages.CLIENT_LIST_EMPTY);
                return;
            }
        }

        // Select is used to reset Metadata on each item while copying into a new list.
        FilteredClients = FilteredClients.Select(m =>
        {
            m.Metadata = false;
            return m;
        }).ToList();

        // This BOID sort sets the display order, so on this path the earlier name or BOID sort
        // only decides the order of clients sharing a BOID.
        FilteredClients = FilteredClients.OrderBy(m => m.cClientBoId).ToList();
        _NewClientDetails.AddSelectedClientList<SelectedClientSC>(FilteredClients, vFlagName);
    }

    /// <summary>
    /// Keeps only the cached clients whose firm number matches the selected firm. It stores the
    /// result on the parameters and also returns it. Callers reach it only after ActualClients has
    /// been set.
    /// </summary>
    private List<SelectedClientSC> _ReportFilterClient()
    {
        _RptClientDestatLettersParamSC.FilteredClients = _NewClientDetails.ActualClients.Where(m => m.nFirmnumber == _RptClientDestatLettersParamSC.NFIRMNUMBER).ToList();
        return _RptClientDestatLettersParamSC.FilteredClients;
    }

    /// <summary>
    /// Applies the UDS toggle state to the sort flags and the panel. Both branches select NONE and
    /// clear CODE and ALPHA. Turning UDS on starts an empty UDS collection, opens grid editing and
    /// plays the "show" storyboard. Turning it off cancels grid editing and plays "Hide". Nothing
    /// happens before the toggle has loaded.
    /// </summary>
    private void SetUDSFalse()
    {
        if (_chkUDS != null)
        {
            if (!_chkUDS.IsChecked.Value)
            {
                _RptClientDestatLettersParamSC.UDS = false;
                _RptClientDestatLettersParamSC.NONE = true;
                _RptClientDestatLettersParamSC.CODE = false;
                _RptClientDestatLettersParamSC.ALPHA = false;
                _UDSControl.dgvUDSSearchView.CancelEdit();
                (Resources["Hide"] as Storyboard).Begin();
            }
            else
            {
                _RptClientDestatLettersParamSC.UDS = true;
                _RptClientDestatLettersParamSC.NONE = true;
                _RptClientDestatLettersParamSC.CODE = false;
                _RptClientDestatLettersParamSC.ALPHA = false;
                _UDSControl.UDSClientCollection = new System.Collections.ObjectModel.ObservableCollection<SelectedClientSC>();
                _UDSControl.dgvUDSSearchView.BeginEdit();
                (Resources["show"] as Storyboard).Begin();
            }
        }
    }

    /// <summary>
    /// Checks the request fields before any fetch and shows only the first problem found. UDS mode
    /// needs at least one UDS client, and the check also refreshes UDSClients. The DRN, client-name
    /// and client-id ranges must each be filled at both ends or at neither, and a DRN range must
    /// not run backwards.
    /// </summary>
    private bool ValidateRequests()
    {
        if (_RptClientDestatLettersParamSC.UDS)
        {
            if (SetUDSListString() <= 0)
            {
                base.ShowInformation(Messages.UDS_CLIENT_EMPTY);
                return false;
            }
        }
        else
            _RptClientDestatLettersParamSC.UDSClients = string.Empty;

        // Exactly one DRN end is filled. The message names the empty end.
        if ((!string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.cDrnNoFrom) && string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.cDrnNoTo))
            || (string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.cDrnNoFrom) && !string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.cDrnNoTo)))
        {
            if (string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.cDrnNoFrom))
            {
                ShowInformation("Drn no from is required");
            }
            else
            {
                ShowInformation("Drn no to is required");
            }
            return false;
        }

        if (!string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.cDrnNoFrom))
        {
            if (!string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.cDrnNoTo))
            {
                // The ends are compared as numbers, not text. From "100" and to "50" gives 50 <
                // 100 and is rejected, while "9" to "10" passes even though it would fail as a
                // string comparison. Text that is not a number makes Convert.ToInt64 throw
                // FormatException.
                if (Convert.ToInt64(_RptClientDestatLettersParamSC.cDrnNoTo) < Convert.ToInt64(_RptClientDestatLettersParamSC.cDrnNoFrom))
                {
                    ShowInformation("Drn no from is greater then Drn no to");
                    return false;
                }
            }
        }

        // Client names and client ids follow the same both-or-neither rule, but their order is not
        // checked.
        if ((!string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CTOCLIENTNAME))
            || (!string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CFROMCLIENTNAME)))
        {
            ShowInformation(Messages.CLIENTNAME_REQUIRED);
            return false;
        }

        if ((!string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CTOCLIENTID))
           || (!string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CFROMCLIENTID)))
        {
            ShowInformation(Messages.CLIENTID_REQUIRED);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Builds a quoted, comma-separated BOID list for the request. It returns the UDS client count,
    /// or 0 when UDS is off. Single quotes inside a BOID are doubled: BOIDs A1 and O'B give
    /// 'A1','O''B' with a count of 2, and a null BOID adds ''. With an empty collection, UDSClients
    /// keeps its previous value, but the 0 returned stops both callers.
    /// </summary>
    private int SetUDSListString()
    {
        if (_RptClientDestatLettersParamSC.UDS)
        {
            if (_UDSControl.UDSClientCollection.Count > 0)
            {
                _RptClientDestatLettersParamSC.UDSClients = string.Format("'{0}'", string.Join("','", (_UDSControl.UDSClientCollection.Select(c => c.cClientBoId?.Replace("'", "''"))).ToArray()));
            }
            return _UDSControl.UDSClientCollection.Count;
        }
        return 0;
    }

    /// <summary>
    /// Copies company data into the parameters before each request. Single throws unless exactly
    /// one loaded company has the selected firm number. SetCompany receives that firm's row, while
    /// name and financial year come from Company.Current. bRunDateRunTime is true only when
    /// CPrintRunDate equals Yes.No. cSortAplha is "Y" for NSORTORDER 0 and "N" for any other value.
    /// </summary>
    private void SetCompanyDetails()
    {
        _CompanySC = BelmeRa.Data.Companies.Single(m => m.NFIRMNUMBER== _RptClientDestatLettersParamSC.NFIRMNUMBER);
        _RptClientDestatLettersParamSC.SetCompany(_CompanySC);
        _RptClientDestatLettersParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
        _RptClientDestatLettersParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
        _RptClientDestatLettersParamSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress;
        _RptClientDestatLettersParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == Yes.No ? true : false;
        _RptClientDestatLettersParamSC.cSortAplha = _RptClientDestatLettersParamSC.NSORTORDER == 0 ? "Y" : "N";
    }

    /// <summary>
    /// Mail-merge output. It reads the setup-and-rejection rows stored in the container under the
    /// window name. It feeds them to a MailMergeViewer in full, and again reduced to the first row
    /// of each INDEX group for the client list. A null or empty container only shows a message.
    /// </summary>
    private void ShowReport(ListContainer vListContainer)
    {
        if (vListContainer == null || vListContainer.Count == 0)
        {
            ShowInformation(Messages.SELECTION_EMPTY);
            return;
        }
        MailMergeViewer _MailMerge = new MailMergeViewer(_reportHeadingTitle);
        List<RptClientRematSetupAndRejectionSC> RptClientRematSetupAndRejectionLetterSC = vListContainer.GetSourceOfKey<List<RptClientRematSetupAndRejectionSC>>(_Window.ToString());

        _MailMerge.ShowDetails = true;
        _MailMerge.ListFileName = FileName.CLIENTLIST;
        _MailMerge.ShowClientList = _RptClientDestatLettersParamSC.IsClientList;
        _MailMerge.SetItemSource<RptClientRematSetupAndRejectionSC>(RptClientRematSetupAndRejectionLetterSC, true);
        _MailMerge.SetItemSourceClientList<RptClientRematSetupAndRejectionSC>((RptClientRematSetupAndRejectionLetterSC.GroupBy(m => m.INDEX).Select(c => c.First()).ToList()));

        // The tab title is the rejection constant for the remat setup-and-rejection window and the
        // destat constant for every other window.
        DXTabItem selectedTabItem_IssueDetailsReport = AddTabItem(_MailMerge, _Window == WindowType.RptClientRematSetupAndRejectionLetters ?
                                                                  Constants.RPT_CLIENTREJECTION_LETTER : Constants.RPT_CLIENTDESTAT_SETUP_AND_REJECTION_LETTER);
    }

    /// <summary>
    /// Turns each configured response into output. ByteStream responses go to
    /// ReportModel.CallXtraReportClientlist as a client list; all other responses become letters
    /// through ShowMailMergeLetter. vFlagName carries the folder chosen for CSV or Excel, or null
    /// for other outputs.
    /// </summary>
    private void ShowMailMerge(string vFlagName = null)
    {
        foreach (ReportServiceResponse item in _reportServiceResponse)
        {
            if (item.Identity == ReportIdentity.ByteStream)
            {
                ReportModel _Report = new ReportModel();
                // The window argument is the destat letters name only for that window and the
                // remat setup-and-rejection name for all others. The title is the fixed prefix,
                // then the trimmed TabHeader, directly followed by the from date, " to " and the
                // to date, both in dd-MMM-yyyy form.
                _Report.CallXtraReportClientlist(item.DataList as List<ReportClientListSC>, vFlagName, item.FileName, _RptClientDestatLettersParamSC, _CompanySC, this, _reportServiceResponse,
                                                 _Window == WindowType.RptClientDestatLetters ? WindowType.RptClientDestatLetters.ToString() : WindowType.RptClientRematSetupAndRejectionLetters.ToString(),
                                                 String.Concat("Client Destat Confirmation Letter - ", TabHeader.Trim(), _RptClientDestatLettersParamSC.DFROMDATE.ToString("dd-MMM-yyyy"), " to ", _RptClientDestatLettersParamSC.DTODATE.ToString("dd-MMM-yyyy")));
            }
            else
            {
                ShowMailMergeLetter(item.DataList as List<RptClientDestatLettersSC>, vFlagName, item.FileName);
            }
        }
    }

    /// <summary>
    /// Builds the report class for the window type and fills its parameters. These are the
    /// parameter object under a report-specific key, the file and flag names, company address,
    /// contact and tax lines, the date range, DP id, sort order, page top from NReportTop, HTML
    /// password, financial year and, when present, the signatory. The four branches differ only in
    /// the report class and the keys for the parameter object and the top height. Each branch
    /// builds a ReportModel from the report, output type, rows and responses.
    /// </summary>
    private void ShowMailMergeLetter(List<RptClientDestatLettersSC> _RptClientDestatLetterSC_List, string vFlagName, string vFileName)
    {
        if (_Window == WindowType.RptClientDestatLetters)
        {
            RptClientDestatSetupLetter _Report = new RptClientDestatSetupLetter();
            _Report.Parameters[RptClientDestatSetupLetter.SpParameters.Params_DestatClientSetupLetter].Value = _RptClientDestatLettersParamSC;
            _Report.Parameters[ReportParam.FILTEREDCLIENTS].Value = vFileName;
            _Report.Parameters[ReportParam.FLAGNAME].Value = vFlagName;
            _Report.Parameters[ReportParam.BRUNDATERUNTIME].Value = _RptClientDestatLettersParamSC.bRunDateRunTime;
            _Report.Parameters[ReportParam.COMPANYADDRESS1].Value = _CompanySC.CADDRESS1.Trim();
            _Report.Parameters[ReportParam.COMPANYADDRESS2].Value = _CompanySC.CADDRESS2;
            _Report.Parameters[ReportParam.COMPANYADDRESS3].Value = _CompanySC.CADDRESS3;
            _Report.Parameters[ReportParam.COMPANYCITY].Value = _CompanySC.CCOMPANYCITYSTATEPIN;
            _Report.Parameters[ReportParam.COMPANYNAME].Value = _CompanySC.CCOMPANYNAME.ToUpper();
            _Report.Parameters[ReportParam.COMPANYNAME1].Value = _CompanySC.CCOMPANYNAME.ToUpper();

            // Joins the non-blank contact fields with labels, each ending in "/" except the
            // website. Telephone T, blank fax, email E and blank website give "Tel - T/Email Id -
            // E/".
            _Report.Parameters[ReportParam.COMPNAY_TELEX].Value = ((_CompanySC.CTELEPHONE.Trim() != "") ? ("Tel - " + _CompanySC.CTELEPHONE.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CFAX.Trim() != "") ? ("Fax - " + _CompanySC.CFAX.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CEMAIL.Trim() != "") ? ("Email Id - " + _CompanySC.CEMAIL.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CWEBSITE.Trim() != "") ? ("Web Id - " + _CompanySC.CWEBSITE.Trim()) : "");

            _Report.Parameters[ReportParam.FROMDATE].Value = _RptClientDestatLettersParamSC.DFROMDATE.ToString("dd-MMM-yyyy");
            // A blank pre-printed setting is sent as Constants.NO.
            _Report.Parameters[ReportParam.COMPANYLETTERHEAD].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? Constants.NO : Company.Parameters.CPrePrinted;
            _Report.Parameters[ReportParam.OUTPUTTYPE].Value = _RptClientDestatLettersParamSC.REPORTOUTPUTTYPE.ToString();
            // Tax ids follow the same pattern, each followed by ", ". PAN P and CIN C give "PAN  -
            // P, CIN  - C, ".
            _Report.Parameters[ReportParam.COMPANY_PAN_CIN].Value = (_CompanySC.CITPANNUMBER.Trim() != "" ? "PAN  - " + _CompanySC.CITPANNUMBER.Trim() + ", " : "") +
                                                                    (_CompanySC.CCIN.Trim() != "" ? "CIN  - " + _CompanySC.CCIN.Trim() + ", " : "");

            // The registration line is blank when the date's string form is empty or equals
            // Constants.DATE_INCASE_NULL. Otherwise it is that string prefixed with "Reg No. - ".
            _Report.Parameters[ReportParam.COMPANYREGDDATE].Value = (_CompanySC.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanySC.DSTREGDDATE.Date.GetString().Trim() != Constants.DATE_INCASE_NULL) ? "Reg No. - " + _CompanySC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            _Report.Parameters[ReportParam.TODATE].Value = _RptClientDestatLettersParamSC.DTODATE.ToString("dd-MMM-yyyy");
            _Report.Parameters[ReportParam.PARAM_CDPID].Value = _RptClientDestatLettersParamSC.NDPID;
            _Report.Parameters[RptClientDestatSetupLetter.SpParameters.pPAGESIZE].Value = Company.Parameters.NReportTop;
            _Report.Parameters[ReportParam.PARAM_NSORTROD].Value = _RptClientDestatLettersParamSC.NSORTORDER;
            _Report.Parameters[ReportParam.NHTMLPASSWORD].Value = Company.Parameters.NHTMLPASSWORD;
            _Report.Parameters[ReportParam.FINANCIALYEAR].Value = Company.Current.CFINANCIALYEAR;
            // Left unset when the letter data held no signatory.
            if (_PrintAuthoriseSignNameSC != null)
            {
                _Report.Parameters[ReportParam.CAUTHORISEDSIGNATORY].Value = _PrintAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                _Report.Parameters[ReportParam.CPRINTSIGNATURE].Value = _PrintAuthoriseSignNameSC.CPRINTSIGNATURE;
            }
            ReportModel _Report1 = new ReportModel(_Report, _RptClientDestatLettersParamSC.REPORTOUTPUTTYPE, _RptClientDestatLetterSC_List, this, _reportServiceResponse);
            // Only Email output opens a tab here, numbered from _tabcount, and clears the loading
            // flag at that point.
            if (_RptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
            {
                DXTabItem selectedTabItem1 = AddTabItem(_Report1, "Email - " + (++_tabcount));
                IsLoading = false;
            }
            _RptClientDestatLetterSC_List = null;
            _Report = null;
        }
        // Remat setup-and-rejection letters, filled the same way but with this report's keys for
        // the parameter object and the preprinted height. The four blocks are separate ifs, but
        // _Window matches at most one of them.
        if (_Window == WindowType.RptClientRematSetupAndRejectionLetters)
        {
            RptClientDestatRejection _Report = new RptClientDestatRejection();
            _Report.Parameters[RptClientDestatRejection.ValConstant.OBJREPORTPARAM].Value = _RptClientDestatLettersParamSC;
            _Report.Parameters[ReportParam.FILTEREDCLIENTS].Value = vFileName;
            _Report.Parameters[ReportParam.FLAGNAME].Value = vFlagName;
            _Report.Parameters[ReportParam.BRUNDATERUNTIME].Value = _RptClientDestatLettersParamSC.bRunDateRunTime;
            _Report.Parameters[ReportParam.COMPANYADDRESS1].Value = _CompanySC.CADDRESS1.Trim();
            _Report.Parameters[ReportParam.COMPANYADDRESS2].Value = _CompanySC.CADDRESS2;
            _Report.Parameters[ReportParam.COMPANYADDRESS3].Value = _CompanySC.CADDRESS3;
            _Report.Parameters[ReportParam.COMPANYCITY].Value = _CompanySC.CCOMPANYCITYSTATEPIN;
            _Report.Parameters[ReportParam.COMPANYNAME].Value = _CompanySC.CCOMPANYNAME.ToUpper();
            _Report.Parameters[ReportParam.COMPANYNAME1].Value = _CompanySC.CCOMPANYNAME.ToUpper();
            _Report.Parameters[ReportParam.COMPNAY_TELEX].Value = ((_CompanySC.CTELEPHONE.Trim() != "") ? ("Tel - " + _CompanySC.CTELEPHONE.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CFAX.Trim() != "") ? ("Fax - " + _CompanySC.CFAX.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CEMAIL.Trim() != "") ? ("Email Id - " + _CompanySC.CEMAIL.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CWEBSITE.Trim() != "") ? ("Web Id - " + _CompanySC.CWEBSITE.Trim()) : "");

            _Report.Parameters[ReportParam.FROMDATE].Value = _RptClientDestatLettersParamSC.DFROMDATE.ToString("dd-MMM-yyyy");
            _Report.Parameters[ReportParam.COMPANYLETTERHEAD].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? Constants.NO : Company.Parameters.CPrePrinted;
            _Report.Parameters[ReportParam.OUTPUTTYPE].Value = _RptClientDestatLettersParamSC.REPORTOUTPUTTYPE.ToString();
            _Report.Parameters[ReportParam.COMPANY_PAN_CIN].Value = (_CompanySC.CITPANNUMBER.Trim() != "" ? "PAN  - " + _CompanySC.CITPANNUMBER.Trim() + ", " : "") +
                                                                    (_CompanySC.CCIN.Trim() != "" ? "CIN  - " + _CompanySC.CCIN.Trim() + ", " : "");

            _Report.Parameters[ReportParam.COMPANYREGDDATE].Value = (_CompanySC.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanySC.DSTREGDDATE.Date.GetString().Trim() != Constants.DATE_INCASE_NULL) ? "Reg No. - " + _CompanySC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            _Report.Parameters[ReportParam.TODATE].Value = _RptClientDestatLettersParamSC.DTODATE.ToString("dd-MMM-yyyy");
            _Report.Parameters[ReportParam.PARAM_CDPID].Value = _RptClientDestatLettersParamSC.NDPID;
            _Report.Parameters[RptClientDestatRejection.ValConstant.PREPRINTEDHEIGHT].Value = Company.Parameters.NReportTop;
            _Report.Parameters[ReportParam.PARAM_NSORTROD].Value = _RptClientDestatLettersParamSC.NSORTORDER;
            _Report.Parameters[ReportParam.NHTMLPASSWORD].Value = Company.Parameters.NHTMLPASSWORD;
            _Report.Parameters[ReportParam.FINANCIALYEAR].Value = Company.Current.CFINANCIALYEAR;
            if (_PrintAuthoriseSignNameSC != null)
            {
                _Report.Parameters[ReportParam.CAUTHORISEDSIGNATORY].Value = _PrintAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                _Report.Parameters[ReportParam.CPRINTSIGNATURE].Value = _PrintAuthoriseSignNameSC.CPRINTSIGNATURE;
            }
            ReportModel _Report1 = new ReportModel(_Report, _RptClientDestatLettersParamSC.REPORTOUTPUTTYPE, _RptClientDestatLetterSC_List, this, _reportServiceResponse);
            if (_RptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
            {
                DXTabItem selectedTabItem1 = AddTabItem(_Report1, "Email - " + (++_tabcount));
                IsLoading = false;
            }
            _RptClientDestatLetterSC_List = null;
            _Report = null;
        }
        // Destat confirmation letter. Its parameter-object and header-height keys are plain
        // strings rather than constants.
        if (_Window == WindowType.RptClientDestatConfirmationLetter)
        {
            RptClientDestatConfirmation _Report = new RptClientDestatConfirmation();
            _Report.Parameters["parameterreportparam"].Value = _RptClientDestatLettersParamSC;
            _Report.Parameters[ReportParam.FILTEREDCLIENTS].Value = vFileName;
            _Report.Parameters[ReportParam.FLAGNAME].Value = vFlagName;
            _Report.Parameters[ReportParam.BRUNDATERUNTIME].Value = _RptClientDestatLettersParamSC.bRunDateRunTime;
            _Report.Parameters[ReportParam.COMPANYADDRESS1].Value = _CompanySC.CADDRESS1.Trim();
            _Report.Parameters[ReportParam.COMPANYADDRESS2].Value = _CompanySC.CADDRESS2;
            _Report.Parameters[ReportParam.COMPANYADDRESS3].Value = _CompanySC.CADDRESS3;
            _Report.Parameters[ReportParam.COMPANYCITY].Value = _CompanySC.CCOMPANYCITYSTATEPIN;
            _Report.Parameters[ReportParam.COMPANYNAME].Value = _CompanySC.CCOMPANYNAME.ToUpper();
            _Report.Parameters[ReportParam.COMPANYNAME1].Value = _CompanySC.CCOMPANYNAME.ToUpper();
            _Report.Parameters[ReportParam.COMPNAY_TELEX].Value = ((_CompanySC.CTELEPHONE.Trim() != "") ? ("Tel - " + _CompanySC.CTELEPHONE.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CFAX.Trim() != "") ? ("Fax - " + _CompanySC.CFAX.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CEMAIL.Trim() != "") ? ("Email Id - " + _CompanySC.CEMAIL.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CWEBSITE.Trim() != "") ? ("Web Id - " + _CompanySC.CWEBSITE.Trim()) : "");

            _Report.Parameters[ReportParam.FROMDATE].Value = _RptClientDestatLettersParamSC.DFROMDATE.ToString("dd-MMM-yyyy");
            _Report.Parameters[ReportParam.COMPANYLETTERHEAD].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? Constants.NO : Company.Parameters.CPrePrinted;
            _Report.Parameters[ReportParam.OUTPUTTYPE].Value = _RptClientDestatLettersParamSC.REPORTOUTPUTTYPE.ToString();
            _Report.Parameters[ReportParam.COMPANY_PAN_CIN].Value = (_CompanySC.CITPANNUMBER.Trim() != "" ? "PAN  - " + _CompanySC.CITPANNUMBER.Trim() + ", " : "") +
                                                                    (_CompanySC.CCIN.Trim() != "" ? "CIN  - " + _CompanySC.CCIN.Trim() + ", " : "");

            _Report.Parameters[ReportParam.COMPANYREGDDATE].Value = (_CompanySC.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanySC.DSTREGDDATE.Date.GetString().Trim() != Constants.DATE_INCASE_NULL) ? "Reg No. - " + _CompanySC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            _Report.Parameters[ReportParam.TODATE].Value = _RptClientDestatLettersParamSC.DTODATE.ToString("dd-MMM-yyyy");
            _Report.Parameters[ReportParam.PARAM_CDPID].Value = _RptClientDestatLettersParamSC.NDPID;
            _Report.Parameters["parameterheaderheight"].Value = Company.Parameters.NReportTop;
            _Report.Parameters[ReportParam.PARAM_NSORTROD].Value = _RptClientDestatLettersParamSC.NSORTORDER;
            _Report.Parameters[ReportParam.NHTMLPASSWORD].Value = Company.Parameters.NHTMLPASSWORD;
            _Report.Parameters[ReportParam.FINANCIALYEAR].Value = Company.Current.CFINANCIALYEAR;
            if (_PrintAuthoriseSignNameSC != null)
            {
                _Report.Parameters[ReportParam.CAUTHORISEDSIGNATORY].Value = _PrintAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                _Report.Parameters[ReportParam.CPRINTSIGNATURE].Value = _PrintAuthoriseSignNameSC.CPRINTSIGNATURE;
            }
            ReportModel _Report1 = new ReportModel(_Report, _RptClientDestatLettersParamSC.REPORTOUTPUTTYPE, _RptClientDestatLetterSC_List, this, _reportServiceResponse);
            if (_RptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
            {
                DXTabItem selectedTabItem1 = AddTabItem(_Report1, "Email - " + (++_tabcount));
                IsLoading = false;
            }
            _RptClientDestatLetterSC_List = null;
            _Report = null;
        }
        // Remat confirmation letter. The top height goes under the report's HeightFromTopPdf key.
        if (_Window == WindowType.RptClientRematConfirmationLetter)
        {
            RptClientRematConfirmation _Report = new RptClientRematConfirmation();
            _Report.Parameters["rptHdrParamObj"].Value = _RptClientDestatLettersParamSC;
            _Report.Parameters[ReportParam.FILTEREDCLIENTS].Value = vFileName;
            _Report.Parameters[ReportParam.FLAGNAME].Value = vFlagName;
            _Report.Parameters[ReportParam.BRUNDATERUNTIME].Value = _RptClientDestatLettersParamSC.bRunDateRunTime;
            _Report.Parameters[ReportParam.COMPANYADDRESS1].Value = _CompanySC.CADDRESS1.Trim();
            _Report.Parameters[ReportParam.COMPANYADDRESS2].Value = _CompanySC.CADDRESS2;
            _Report.Parameters[ReportParam.COMPANYADDRESS3].Value = _CompanySC.CADDRESS3;
            _Report.Parameters[ReportParam.COMPANYCITY].Value = _CompanySC.CCOMPANYCITYSTATEPIN;
            _Report.Parameters[ReportParam.COMPANYNAME].Value = _CompanySC.CCOMPANYNAME.ToUpper();
            _Report.Parameters[ReportParam.COMPANYNAME1].Value = _CompanySC.CCOMPANYNAME.ToUpper();
            _Report.Parameters[ReportParam.COMPNAY_TELEX].Value = ((_CompanySC.CTELEPHONE.Trim() != "") ? ("Tel - " + _CompanySC.CTELEPHONE.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CFAX.Trim() != "") ? ("Fax - " + _CompanySC.CFAX.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CEMAIL.Trim() != "") ? ("Email Id - " + _CompanySC.CEMAIL.Trim() + @"/") : "") +
                                                                      ((_CompanySC.CWEBSITE.Trim() != "") ? ("Web Id - " + _CompanySC.CWEBSITE.Trim()) : "");

            _Report.Parameters[ReportParam.FROMDATE].Value = _RptClientDestatLettersParamSC.DFROMDATE.ToString("dd-MMM-yyyy");
            _Report.Parameters[ReportParam.COMPANYLETTERHEAD].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? Constants.NO : Company.Parameters.CPrePrinted;
            _Report.Parameters[ReportParam.OUTPUTTYPE].Value = _RptClientDestatLettersParamSC.REPORTOUTPUTTYPE.ToString();
            _Report.Parameters[ReportParam.COMPANY_PAN_CIN].Value = (_CompanySC.CITPANNUMBER.Trim() != "" ? "PAN  - " + _CompanySC.CITPANNUMBER.Trim() + ", " : "") +
                                                                    (_CompanySC.CCIN.Trim() != "" ? "CIN  - " + _CompanySC.CCIN.Trim() + ", " : "");

            _Report.Parameters[ReportParam.COMPANYREGDDATE].Value = (_CompanySC.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanySC.DSTREGDDATE.Date.GetString().Trim() != Constants.DATE_INCASE_NULL) ? "Reg No. - " + _CompanySC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            _Report.Parameters[ReportParam.TODATE].Value = _RptClientDestatLettersParamSC.DTODATE.ToString("dd-MMM-yyyy");
            _Report.Parameters[ReportParam.PARAM_CDPID].Value = _RptClientDestatLettersParamSC.NDPID;
            _Report.Parameters[RptClientRematConfirmation.ParameterConstant.HeightFromTopPdf].Value = Company.Parameters.NReportTop;
            _Report.Parameters[ReportParam.PARAM_NSORTROD].Value = _RptClientDestatLettersParamSC.NSORTORDER;
            _Report.Parameters[ReportParam.NHTMLPASSWORD].Value = Company.Parameters.NHTMLPASSWORD;
            _Report.Parameters[ReportParam.FINANCIALYEAR].Value = Company.Current.CFINANCIALYEAR;
            if (_PrintAuthoriseSignNameSC != null)
            {
                _Report.Parameters[ReportParam.CAUTHORISEDSIGNATORY].Value = _PrintAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                _Report.Parameters[ReportParam.CPRINTSIGNATURE].Value = _PrintAuthoriseSignNameSC.CPRINTSIGNATURE;
            }
            ReportModel _Report1 = new ReportModel(_Report, _RptClientDestatLettersParamSC.REPORTOUTPUTTYPE, _RptClientDestatLetterSC_List, this, _reportServiceResponse);
            if (_RptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
            {
                DXTabItem selectedTabItem1 = AddTabItem(_Report1, "Email - " + (++_tabcount));
                IsLoading = false;
            }
            _RptClientDestatLetterSC_List = null;
            _Report = null;
        }
    }

    /// <summary>
    /// Sends the letter-data request with the serialized parameters and the window name. The RTA
    /// lists are cleared first, so they are not part of the serialized request. The loading flag
    /// set here is cleared by the letter-data completion. An exception thrown while serializing or
    /// starting the call is shown as a message.
    /// </summary>
    private void ShowClientDestatLetter()
    {
        try
        {
            _RptClientDestatLettersParamSC.ActualRTAs = null;
            _RptClientDestatLettersParamSC.FilteredRTAs = null;
            IsLoading = true;

            // Any window type outside the first three uses the remat setup-and-rejection name.
            if (_Window == WindowType.RptClientDestatLetters)
                _MainReportSrvClient.GetDestatSetupAndRejectionLetterDataAsync(Decompressor.Serialize(_RptClientDestatLettersParamSC), WindowType.RptClientDestatLetters.ToString());
            else if (_Window == WindowType.RptClientDestatConfirmationLetter)
                _MainReportSrvClient.GetDestatSetupAndRejectionLetterDataAsync(Decompressor.Serialize(_RptClientDestatLettersParamSC), WindowType.RptClientDestatConfirmationLetter.ToString());
            else if (_Window == WindowType.RptClientRematConfirmationLetter)
                _MainReportSrvClient.GetDestatSetupAndRejectionLetterDataAsync(Decompressor.Serialize(_RptClientDestatLettersParamSC), WindowType.RptClientRematConfirmationLetter.ToString());
            else
                _MainReportSrvClient.GetDestatSetupAndRejectionLetterDataAsync(Decompressor.Serialize(_RptClientDestatLettersParamSC), WindowType.RptClientRematSetupAndRejectionLetters.ToString());
        }
        catch (Exception ErrorException)
        {
            MyMessageHelper.ShowMessage(ErrorException.Message).Show();
        }
    }

    /// <summary>
    /// Opens the shared search panel. The identity string comes back in RowSearchedClicked to tell
    /// which field picked the row.
    /// </summary>
    private void ShowSearchPanel(IList vgridItems, string vIdentity)
    {
        SearchPanel.Initialize(vgridItems, vIdentity);
        SearchPanel.ShowSearchPanel();
    }

    /// <summary>
    /// Stores the chosen request number as text in cDrnNoFrom, or clears it for null. SetToDRNNo
    /// does the same for cDrnNoTo.
    /// </summary>
    private void SetFromDRNNo(RptDRNSingleSC vRptDRNSingleSC)
    {
        if (vRptDRNSingleSC != null)
        {
            _RptClientDestatLettersParamSC.cDrnNoFrom = Convert.ToString(vRptDRNSingleSC.NDEMATREQUESTNUMBER);
        }
        else
        {
            _RptClientDestatLettersParamSC.cDrnNoFrom = null;
        }
    }

    private void SetToDRNNo(RptDRNSingleSC vRptDRNSingleSC)
    {
        if (vRptDRNSingleSC != null)
        {
            _RptClientDestatLettersParamSC.cDrnNoTo = Convert.ToString(vRptDRNSingleSC.NDEMATREQUESTNUMBER);
        }
        else
        {
            _RptClientDestatLettersParamSC.cDrnNoTo = null;
        }
    }

    /// <summary>
    /// Handles a DRN lookup result. Item1 names the field that asked, and Item2 is true when the
    /// search button asked; in that case the full list is cached and shown for picking. For a typed
    /// value: more than one match opens the picker, no match clears the field with a message, and
    /// exactly one match fills it.
    /// </summary>
    private void SetDRNNo(List<RptDRNSingleSC> vRptDRNSingleSCList, Tuple<string, bool> vTupleArgument)
    {
        if (vTupleArgument.Item2)
        {
            _RptDRNSingleSCList = vRptDRNSingleSCList;
            ShowSearchPanel(_RptDRNSingleSCList, vTupleArgument.Item1);
        }
        else
        {
            // The From field is matched by the literal name "txtDRNNoFrom". Any other name is
            // handled as the To field.
            if (vTupleArgument.Item1 == "txtDRNNoFrom")
            {
                if (vRptDRNSingleSCList != null)
                {
                    if (vRptDRNSingleSCList.Count > 1)
                    {
                        ShowSearchPanel(vRptDRNSingleSCList, vTupleArgument.Item1);
                        return;
                    }
                }

                // Reached with a null list or a list of at most one item. A null list counts as no
                // match, and for the From field focus returns to it after the message.
                if (vRptDRNSingleSCList == null || vRptDRNSingleSCList.Count == 0)
                {
                    SetFromDRNNo(null);
                    ShowInformation(Messages.SELECTION_EMPTY, () =>
                    {
                        SetFocus(_txtDRNNoFrom);
                    });
                    return;
                }
                else
                    SetFromDRNNo(vRptDRNSingleSCList[0]);
            }
            else
            {
                if (vRptDRNSingleSCList != null)
                {
                    if (vRptDRNSingleSCList.Count > 1)
                    {
                        ShowSearchPanel(vRptDRNSingleSCList, vTupleArgument.Item1);
                        return;
                    }
                }
                if (vRptDRNSingleSCList == null || vRptDRNSingleSCList.Count == 0)
                {
                    ShowInformation(Messages.SELECTION_EMPTY);
                    SetToDRNNo(null);
                    return;
                }
                else
                    SetToDRNNo(vRptDRNSingleSCList[0]);
            }
        }
    }

    /// <summary>
    /// Preview action: form and request validation, company details, then the asynchronous letter
    /// request. Unlike IfSearchData it does not read the UDS toggle or validate the grid.
    /// ValidateRequests still enforces UDS clients through the UDS flag. True only means the
    /// request was sent.
    /// </summary>
    private bool IfPreviewData()
    {
        bool isValid = MyValidationHelper.IsValid(this);
        if (isValid)
        {
            if (ValidateRequests())
            {
                SetCompanyDetails();
                ShowClientDestatLetter();
            }
            else
            {
                return false;
            }
        }
        else
        {
            this.ShowValidationError();
            return false;
        }
        return isValid;
    }

    /// <summary>
    /// Print and Word action, with the same steps as IfPreviewData. The output type on the
    /// parameters decides what the completion produces.
    /// </summary>
    private bool IfPrintData()
    {
        bool isValid = MyValidationHelper.IsValid(this);
        if (isValid)
        {
            if (ValidateRequests())
            {
                SetCompanyDetails();
                ShowClientDestatLetter();
            }
            else
            {
                return false;
            }
        }
        else
        {
            this.ShowValidationError();
            return false;
        }
        return isValid;
    }

    /// <summary>
    /// Reacts to the UDS control's name check box. Checked fetches clients into the UDS grid, from
    /// the service when none are cached. Unchecked ticks None in the client details. A null new
    /// value is ignored.
    /// </summary>
    private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (e.NewValue != null)
        {
            if ((bool)e.NewValue)
            {
                if (_NewClientDetails.ActualClients == null)
                {
                    GetSelectedClients(Constants.CHK_UDS);
                    return;
                }
                ResetList(Constants.CHK_UDS);
                return;
            }
            _NewClientDetails._chkNone.IsChecked = true;
        }
    }

    /// <summary>
    /// When a UDS row is removed, every cached client with the same BOID gets Metadata=false, so
    /// duplicates are reset together. Nothing happens before a UDS list has been loaded.
    /// </summary>
    private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
    {
        if (e.Row != null)
        {
            SelectedClientSC deletedClient = e.Row as SelectedClientSC;
            if (_SelectedClientSCList != null)
            {
                _SelectedClientSCList.Where(m => m.cClientBoId == deletedClient.cClientBoId).ToList().ForEach(m => m.Metadata = false);
            }
        }
    }

    /// <summary>
    /// Captures the UDS toggle when it loads and subscribes its change handler. It then
    /// unsubscribes from Loaded, so a later reload does not attach the handler twice.
    /// </summary>
    private void chkSlider_Loaded(object sender, RoutedEventArgs e)
    {
        _chkUDS = (CheckEdit)sender;
        _chkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
        _chkUDS.Loaded -= chkSlider_Loaded;
    }

    /// <summary>
    /// Guards turning UDS on or off. If any client id or name range is filled, a confirmation is
    /// raised and answered in mbox_Closed. Otherwise, if UDS clients were already loaded, a
    /// confirmation asks before they are dropped: yes clears UDSClients and applies the toggle, no
    /// puts the toggle back to checked. With neither, the toggle applies at once.
    /// </summary>
    private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (e.NewValue == null)
            return;

        // The toggle is re-read from sender, so the later code acts on the control that raised the
        // event.
        _chkUDS = (CheckEdit)sender;
        if (!string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CFROMCLIENTID) ||
            !string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(_RptClientDestatLettersParamSC.CFROMCLIENTNAME))
        {
            _messageClosedHandler = new EventHandler(mbox_Closed);
            MyMessageHelper.Closed += _messageClosedHandler;
            MyMessageHelper.ShowConfirmation(Messages.TIMEOUT_MESSAGE);
        }
        else
        {
            if (_SelectedClientSCList != null)
            {
                if (_SelectedClientSCList.Count > 0)
                {
                    _messageClosedHandler = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _messageClosedHandler;
                        _messageClosedHandler = null;
                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            _RptClientDestatLettersParamSC.UDSClients = string.Empty;
                            SetUDSFalse();
                            return;
                        }
                        // The handler is detached around the programmatic change, so resetting the
                        // toggle does not raise this prompt again.
                        _chkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        _chkUDS.IsChecked = true;
                        _chkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    };
                    MyMessageHelper.Closed += _messageClosedHandler;
                    MyMessageBox _MessageBox = MyMessageHelper.ShowConfirmation(Messages.UDSCLIENTLIST_MESSAGE);
                    return;
                }
            }
            SetUDSFalse();
        }
    }

    /// <summary>
    /// Answer to the range-clearing prompt. Yes applies the toggle, clears the cached client list
    /// on the parameters and all four range fields, and deactivates the client details. No sets the
    /// toggle to unchecked without re-entering the change handler.
    /// </summary>
    private void mbox_Closed(object sender, EventArgs e)
    {
        MyMessageHelper.Closed -= _messageClosedHandler;
        _messageClosedHandler = null;
        if (MyMessageHelper.DialogResult.GetValueOrDefault())
        {
            SetUDSFalse();
            _RptClientDestatLettersParamSC.ActualClients = null;
            _RptClientDestatLettersParamSC.CFROMCLIENTNAME = null;
            _RptClientDestatLettersParamSC.CFROMCLIENTID = null;
            _RptClientDestatLettersParamSC.CTOCLIENTNAME = null;
            _RptClientDestatLettersParamSC.CTOCLIENTID = null;
            _NewClientDetails.IsActive(false);
            return;
        }
        _chkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
        _chkUDS.IsChecked = false;
        _chkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
    }

    /// <summary>
    /// Search button on a client field. The field's name becomes the flag that routes the returned
    /// list in ResetList.
    /// </summary>
    private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
    {
        GetSelectedClients(((MySimpleSearchEdit)sender).Name);
    }

    /// <summary>
    /// A client search from the UDS grid always uses the UDS flag.
    /// </summary>
    private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
    {
        GetSelectedClients(Constants.CHK_UDS);
    }

    /// <summary>
    /// F2 on the cBoidClientname column of the focused UDS row starts a client lookup. Negative row
    /// handles are ignored.
    /// </summary>
    private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
    {
        if (_UDSControl.dgvUDSSearchView.FocusedRowHandle < 0)
        {
            return;
        }
        if (e.KeyEventArgs.Key == Key.F2)
        {
            if (_UDSControl.dgUDSSearchView.CurrentColumn.FieldName == "cBoidClientname")
                GetSelectedClients(Constants.CHK_UDS);
        }
    }

    /// <summary>
    /// Resolves a typed DRN when the value changes or is committed; blank values are skipped. With
    /// a cached list, it looks the number up locally, then sets or clears the matching end and
    /// warns if nothing is found. Without a cache, it asks the service for that number and tags the
    /// request with the field name and false, so SetDRNNo treats the result as typed input.
    /// </summary>
    private void TxtDRNNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
    {
        if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.EditValue)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (_RptDRNSingleSCList != null)
                {
                    // Text that is not a non-negative number within 32 bits makes Convert.ToUInt32
                    // throw.
                    var rptClientDrnNoSingleSC = _RptDRNSingleSCList.Where(item => item.NDEMATREQUESTNUMBER == Convert.ToUInt32(e.Value)).FirstOrDefault();
                    if (((MySimpleSearchEdit)sender).Name == _txtDRNNoFrom.Name)
                    {
                        SetFromDRNNo(rptClientDrnNoSingleSC);
                        if (rptClientDrnNoSingleSC == null)
                            ShowInformation(Messages.DEMAT_REQ_INVALID);
                    }
                    else if (((MySimpleSearchEdit)sender).Name == _txtDRNNoTo.Name)
                    {
                        SetToDRNNo(rptClientDrnNoSingleSC);
                        if (rptClientDrnNoSingleSC == null)
                            ShowInformation(Messages.DEMAT_TO_INVALID);
                    }
                }
                else
                {
                    IsLoading = true;
                    Tuple<string, bool> TupleArg = new Tuple<string, bool>(((MySimpleSearchEdit)sender).Name, false);
                    // The service receives the number as Int64. Only the search button's result is
                    // cached, so each typed value goes back to the service until a search-button
                    // lookup has run.
                    if (_Window == WindowType.RptClientDestatLetters)
                        _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersAsync(this._RptClientDestatLettersParamSC.NFIRMNUMBER, this._RptClientDestatLettersParamSC.DFROMDATE, this._RptClientDestatLettersParamSC.DTODATE, Convert.ToInt64(e.Value), _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientDestatLetters.ToString(), TupleArg);
                    else if (_Window == WindowType.RptClientDestatConfirmationLetter)
                        _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersAsync(this._RptClientDestatLettersParamSC.NFIRMNUMBER, this._RptClientDestatLettersParamSC.DFROMDATE, this._RptClientDestatLettersParamSC.DTODATE, Convert.ToInt64(e.Value), _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientDestatConfirmationLetter.ToString(), TupleArg);
                    else if (_Window == WindowType.RptClientRematConfirmationLetter)
                        _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersAsync(this._RptClientDestatLettersParamSC.NFIRMNUMBER, this._RptClientDestatLettersParamSC.DFROMDATE, this._RptClientDestatLettersParamSC.DTODATE, Convert.ToInt64(e.Value), _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientRematConfirmationLetter.ToString(), TupleArg);
                    else
                        _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersAsync(this._RptClientDestatLettersParamSC.NFIRMNUMBER, this._RptClientDestatLettersParamSC.DFROMDATE, this._RptClientDestatLettersParamSC.DTODATE, Convert.ToInt64(e.Value), _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientRematSetupAndRejectionLetters.ToString(), TupleArg);
                }
            }
        }
    }

    /// <summary>
    /// Search button on either DRN field. The first press fetches every DRN for the firm and date
    /// range (a null number) with Item2 true, so the result is cached and shown. Later presses
    /// reuse the cache until the DP or dates change.
    /// </summary>
    private void TxtDRNNo_SearchClicked(object sender, SimpleSearchEditArgs e)
    {
        if (_RptDRNSingleSCList == null)
        {
            IsLoading = true;
            Tuple<string, bool> TupleArg = new Tuple<string, bool>(((MySimpleSearchEdit)sender).Name, true);
            if (_Window == WindowType.RptClientDestatLetters)
                _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersAsync(this._RptClientDestatLettersParamSC.NFIRMNUMBER, this._RptClientDestatLettersParamSC.DFROMDATE, this._RptClientDestatLettersParamSC.DTODATE, null, _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientDestatLetters.ToString(), TupleArg);
            else if (_Window == WindowType.RptClientDestatConfirmationLetter)
                _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersAsync(this._RptClientDestatLettersParamSC.NFIRMNUMBER, this._RptClientDestatLettersParamSC.DFROMDATE, this._RptClientDestatLettersParamSC.DTODATE, null, _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientDestatConfirmationLetter.ToString(), TupleArg);
            else if (_Window == WindowType.RptClientRematConfirmationLetter)
                _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersAsync(this._RptClientDestatLettersParamSC.NFIRMNUMBER, this._RptClientDestatLettersParamSC.DFROMDATE, this._RptClientDestatLettersParamSC.DTODATE, null, _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientRematConfirmationLetter.ToString(), TupleArg);
            else
                _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersAsync(this._RptClientDestatLettersParamSC.NFIRMNUMBER, this._RptClientDestatLettersParamSC.DFROMDATE, this._RptClientDestatLettersParamSC.DTODATE, null, _RptClientDestatLettersParamSC.IsRejection, WindowType.RptClientRematSetupAndRejectionLetters.ToString(), TupleArg);

        }
        else
        {
            ShowSearchPanel(_RptDRNSingleSCList, ((MySimpleSearchEdit)sender).Name);
        }
    }

    /// <summary>
    /// Writes the picked DRN into the end named by the identity. Rows that are not RptDRNSingleSC,
    /// and other identities, are ignored.
    /// </summary>
    private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
    {
        if (e.GridSelectedItem != null && e.Identity != null)
        {
            RptDRNSingleSC rptDRNSingleSC = e.GridSelectedItem as RptDRNSingleSC;
            if (rptDRNSingleSC != null && Convert.ToString(e.Identity) == "txtDRNNoFrom")
            {
                _RptClientDestatLettersParamSC.cDrnNoFrom = Convert.ToString(rptDRNSingleSC.NDEMATREQUESTNUMBER);
            }

         
            if (rptDRNSingleSC != null && Convert.ToString(e.Identity) == "txtDRNNoTo")
            {
                _RptClientDestatLettersParamSC.cDrnNoTo = Convert.ToString(rptDRNSingleSC.NDEMATREQUESTNUMBER);
            }
        }
    }

    /// <summary>
    /// A change of DP or dates drops every cached list, so the next client or DRN lookup asks the
    /// service again with the new criteria. A change to an empty value, or to any other property,
    /// keeps the caches.
    /// </summary>
    private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
    {
        if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
        {
            if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
            {
                _NewClientDetails.ActualClients = null;
                FilteredClients = null;
                _SelectedClientSCList = null;
                _RptDRNSingleSCList = null;
            }
        }
    }

    /// <summary>
    /// Stores the deserialized clients as the cache and routes them using the flag name returned in
    /// UserState. A null result only shows a message. A service error is shown, and loading is
    /// cleared in every case.
    /// </summary>
    private void _MainReportSrvClient_GetClientListForDestatSetupAndRejectionCompleted(object sender, GetClientListForDestatSetupAndRejectionCompletedEventArgs e)
    {
        if (e.Error == null)
        {
            string _FlagName = e.UserState as string;
            _NewClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (_NewClientDetails.ActualClients != null)
            {
                ResetList(_FlagName);
            }
            else
            {
                ShowInformation(Messages.SELECTION_EMPTY);
            }
        }
        else
        {
            object MyMessageBox = MyMessageHelperEx.ShowServiceError(this, e.Error);
        }
        IsLoading = false;
    }

    /// <summary>
    /// Receives the letter data and dispatches by output type. Letter rows and signatory are taken
    /// as the first entries of their types in the container. Print asks for confirmation and a
    /// print file, MailMerge goes to ShowReport, and every other type runs the report configuration
    /// and ShowMailMerge; CSV and Excel first ask for an output folder. A null container does
    /// nothing further.
    /// </summary>
    private void _MainReportSrvClient_GetDestatSetupAndRejectionLetterDataCompleted(object sender, GetDestatSetupAndRejectionLetterDataCompletedEventArgs e)
    {
        IsLoading = false;
        if (e.Error != null)
        {
            object myMessageBox = MyMessageHelperEx.ShowServiceError(this, e.Error);
        }
        else
        {
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptClientDestatLettersSC> _RptClientDestatLetterSC_List = _ListContainer?.GetSourceOfType<List<RptClientDestatLettersSC>>(0);
            _PrintAuthoriseSignNameSC = _ListContainer?.GetSourceOfType<PrintAuthoriseSignNameSC>(0);
            if (_ListContainer != null)
            {
                Stream _PrintStream = null;
                PrintingLetters _PrintingLetters = new PrintingLetters();
                // Both branches read the same entry, so the window type does not change which rows
                // are used.
                if (_Window == WindowType.RptClientDestatLetters)
                {
                    _RptClientDestatLetterSC_List = _ListContainer.GetSourceOfType<List<RptClientDestatLettersSC>>(0);
                }
                else
                {
                    _RptClientDestatLetterSC_List = _ListContainer.GetSourceOfType<List<RptClientDestatLettersSC>>(0);
                }
                // The print file dialog opens only after the user confirms. The closure removes
                // itself from Closed first, so one answer triggers it once.
                if (_RptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    _messageClosedHandler = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _messageClosedHandler;
                        _messageClosedHandler = null;
                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            SaveFileDialog printDialog = new SaveFileDialog { FileName = _RptClientDestatLettersParamSC.CFILENAME };
                            printDialog.Filter = Constants.PRINTFILE_FILTER;
                            bool? printDialogResult = printDialog.ShowDialog();
                            // The opened stream goes to PrintingLetters, which writes in the
                            // background and reports progress to a PrintLoader tab whose maximum
                            // is the row count. The loader's progress display hides when the
                            // background worker completes.
                            if (printDialogResult.HasValue && printDialogResult.Value)
                            {
                                printDialog.DefaultExt = Constants.PRINTFILE_EXTENSION;
                                _PrintStream = printDialog.OpenFile();
                                PrintLoader _PrintLoader = new PrintLoader { ProgressMaximum = _RptClientDestatLetterSC_List.Count };
                                DXTabItem printTabItem = AddTabItem(_PrintLoader, _PrintLoader.ReportTabHeader);
                                _PrintingLetters.WritingProgress += (s, args) => _PrintLoader.ProgressValue = args.ProgressPercentage;
                                _PrintingLetters.backgroundworker.RunWorkerCompleted += (s, args) => _PrintLoader.ProgressVisibility = false;
                                _PrintLoader.PrintCompleted += (s, args) => { };
                                _PrintingLetters.ShowDestatClientLettersSaveBox(_RptClientDestatLetterSC_List, _PrintStream, _RptClientDestatLettersParamSC.CFILENAME, _RptClientDestatLettersParamSC, _Window.ToString());
                                return;
                            }
                            // Cancelling the save dialog drops the stream and clears loading.
                            _PrintStream = null;
                            IsLoading = false;
                        }
                    };
                    MyMessageHelper.Closed += _messageClosedHandler;
                    // The prompt names the setup-and-rejection constant only for the
                    // RptClientDematSetupAndRejectionLetters window type, and the rejection
                    // constant for every other type.
                    MyMessageHelper.ShowConfirmation(Messages.PRINTWARNING + " " + (_Window == WindowType.RptClientDematSetupAndRejectionLetters ? Constants.RPT_CLIENTDESTAT_SETUP_AND_REJECTION_LETTER : Constants.RPT_CLIENTREJECTION_LETTER) + " Report ?");
                }
                else if (_RptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.MailMerge)
                {
                    ShowReport(_ListContainer);
                }
                else
                {
                    RptClientDestatLettersConfig _RptClientDestatLetterConfig = new RptClientDestatLettersConfig();
                    _reportServiceResponse = _RptClientDestatLetterConfig.ClientDestatSetupAndRejectionLetterReportConfiguration(_RptClientDestatLetterSC_List, _RptClientDestatLettersParamSC);

                    string _SelectedBackstageFolderPath = string.Empty;
                    // CSV and Excel write into a folder. The suggested name is CFILENAME followed
                    // by a yyyyMMdd_HHmmss timestamp. A chosen name that is neither a file nor a
                    // folder is created as a folder, an existing file yields its parent folder,
                    // and an existing folder is used as is. Cancelling the dialog produces no
                    // output.
                    if (_RptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.CSV || _RptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                    {
                        string FolderNameFromUser = string.Format("{0}{1:yyyyMMdd_HHmmss}", _RptClientDestatLettersParamSC.CFILENAME, DateTime.Now);
                        SaveFileDialog dialog = new SaveFileDialog { FileName = FolderNameFromUser };
                        if (dialog.ShowDialog().GetValueOrDefault())
                        {
                            if (!Directory.Exists(dialog.FileName) && !System.IO.File.Exists(dialog.FileName))
                            {
                                System.IO.DirectoryInfo directoryinfo = Directory.CreateDirectory(dialog.FileName);
                                _SelectedBackstageFolderPath = dialog.FileName;
                            }
                            else
                            {
                                _SelectedBackstageFolderPath = System.IO.File.Exists(dialog.FileName) ? Path.GetDirectoryName(dialog.FileName) : dialog.FileName;
                            }
                            ShowMailMerge(_SelectedBackstageFolderPath);
                        }
                    }
                    else
                    {
                        // Other output types pass no folder.
                        ShowMailMerge(null);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Deserializes the DRN list and hands it, with the tuple from UserState, to SetDRNNo. The
    /// local list shadows the cached property, so caching happens only inside SetDRNNo for
    /// search-button requests.
    /// </summary>
    private void _MainReportSrvClient_GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted(object sender, GetDRNNoListForClientDestatSetupAndRejectionLettersCompletedEventArgs e)
    {
        IsLoading = false;
        if (e.Error != null)
        {
            object myMessageBox = MyMessageHelperEx.ShowServiceError(this, e.Error);
        }
        else
        {
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptDRNSingleSC> _RptDRNSingleSCList = _ListContainer.GetSourceOfType<List<RptDRNSingleSC>>(0);
            Tuple<string, bool> TupleArg = (Tuple<string, bool>)e.UserState;
            SetDRNNo(_RptDRNSingleSCList, TupleArg);
        }
    }

    /// <summary>
    /// Returns the tab title for the window type and sets TabHeader to it as a side effect. The
    /// setup-and-rejection windows use the letter constants, and the confirmation windows use the
    /// description titles. Any other type returns an empty string and leaves TabHeader unchanged.
    /// </summary>
    public string GetTitle()
    {
        string title = string.Empty;
        switch (_Window)
        {
            case WindowType.RptClientDestatLetters:
                TabHeader = Constants.RPT_CLIENTDESTAT_SETUP_AND_REJECTION_LETTER;
                title = Constants.RPT_CLIENTDESTAT_SETUP_AND_REJECTION_LETTER;
                break;
            case WindowType.RptClientRematSetupAndRejectionLetters:
                TabHeader = Constants.RPT_CLIENTREMAT_SETUP_AND_REJECTION_LETTER;
                title = Constants.RPT_CLIENTREMAT_SETUP_AND_REJECTION_LETTER;
                break;
            case WindowType.RptClientDestatConfirmationLetter:
                TabHeader = Description.RCLIENTDESTATCONFIRMATIONLETTERTITLE;
                title = Description.RCLIENTDESTATCONFIRMATIONLETTERTITLE;
                break;
            case WindowType.RptClientRematConfirmationLetter:
                TabHeader = Description.RCLIENTREMATCONFIRMATIONLETTERTITLE;
                title = Description.RCLIENTREMATCONFIRMATIONLETTERTITLE;
                break;
        }
        return title;
    }

    /// <summary>
    /// Aborts the service client and detaches its Completed handlers, then detaches the control and
    /// grid handlers used by this screen, and finally drops the references to data and child
    /// controls. The handlers are removed before the fields are set to null, because each removal
    /// dereferences those controls.
    /// </summary>
    public void Dispose()
    {
        if (_MainReportSrvClient != null)
        {
            _MainReportSrvClient.Abort();
            _MainReportSrvClient.GetClientListForDestatSetupAndRejectionCompleted -= _MainReportSrvClient_GetClientListForDestatSetupAndRejectionCompleted;
            _MainReportSrvClient.GetDestatSetupAndRejectionLetterDataCompleted -= _MainReportSrvClient_GetDestatSetupAndRejectionLetterDataCompleted;
            _MainReportSrvClient.GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted -= _MainReportSrvClient_GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted;
            _MainReportSrvClient = null;
        }
        // Removing with a new delegate instance works because delegate equality compares the
        // target and the method.
        _UDSControl._chkName.EditValueChanged -= new EditValueChangedEventHandler(chkUDS_EditValueChanged);
        _UDSControl.OnRowDelete -= new UDSControl.OnRowDeleteHandler(UDSControl_OnRowDelete);
        _UDSControl.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
        _chkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
        _NewClientDetails.SearchClicked -= new NewClientDetails.SearchClickHandler(ClientDetails_SearchClicked);
        _UDSControl.ClientSearchClicked -= new UDSControl.SearchClickedHandler(UDSControl_ClientSearchClicked);
        SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        _ReportSelectionCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
        _txtDRNNoFrom.Validate -= TxtDRNNo_Validate;
        _txtDRNNoTo.Validate -= TxtDRNNo_Validate;
        _txtDRNNoFrom.SearchClicked -= TxtDRNNo_SearchClicked;
        _txtDRNNoTo.SearchClicked -= TxtDRNNo_SearchClicked;
        // Clearing the parameters also clears the DataContext, because the property writes through
        // to it.
        _RptClientDestatLettersParamSC = null;
        FilteredClients = null;
        _RptDRNSingleSCList = null;
        _CompanySC = null;
        _SelectedClientSCList = null;
        _chkUDS = null;
        _reportParameters = null;
        _reportServiceResponse = null;
        _ReportSelectionCriteria = null;
        _chkMyImportControl = null;
        _txtDRNNoFrom = null;
        _txtDRNNoTo = null;
        _chkUDSToggle = null;
        _NewClientDetails = null;
        _UDSControl = null;
        _chkRejDate = null;
        _UDSSearchViewControl = null;
        _stackLyDRFrom = null;
        _LyTxtDematRequestNoTo = null;
        _LyNewClientDetails = null;
        _stackpanel = null;
        _Receiver = null;
    }

    /// <summary>
    /// IBaseControl members that this report screen does not use return null or do nothing.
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
    /// First focus goes to the DP selector when the company has several DPs, and otherwise to the
    /// from date.
    /// </summary>
    public Control DefaultFocusableControl
    {
        get
        {
            if (Company.IsMultiDP)
            {
                return _ReportSelectionCriteria.dpComboEdit;
            }
            return _ReportSelectionCriteria.dateFrom;
        }
    }

    public object GetExcelParameters()
    {
        return null;
    }
}
