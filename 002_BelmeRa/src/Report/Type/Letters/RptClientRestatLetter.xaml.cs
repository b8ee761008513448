/*
 * Screen control that gathers criteria for the client Restat setup letter or the rejection letter,
 * checks them, asks the report service for letter data and sends the result to one of four
 * outputs: a page-wise Excel save, a mail-merge viewer, a PDF folder, or report tabs. The window
 * type given to the constructor selects which letter the service calls, captions and report class
 * use. Client lists and DRN number lists come from asynchronous service calls, and their Completed
 * handlers fill caches; a change of the date or DP criterion empties those caches. Preview and
 * Print run form validation, then ValidateClientSelection, then SetGenericProperties, then
 * GetDataFromService, and the data-completed handler builds the output. The shared state is the
 * parameter object stored as DataContext, which bound controls and every step read and write.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;

using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Letters;
using BelmeRa.MainReportRef;
using BelmeRa.Report.PrintFile;
using BelmeRa.Report.Controls;
using BelmeRa.Report.ReportConfiguration.Letters;
using BelmeRa.Report.Rpt.MainReports.Letters;

using AppControls;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using BelmeRa.DataControls;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for RptClientRestatLetter.xaml
    /// </summary>
    public partial class RptClientRestatLetter : BaseControl, IBaseControl
    {
        #region Private Vars

        /// <summary>
        /// Company whose firm number matches the parameter object, looked up in
        /// SetGenericProperties; ProcessPrint reads its letterhead fields and PrintButtonClick
        /// passes it to the client-list report, so it must be set before output is built.
        /// </summary>
        CompanySC currentCompany;
        /// <summary>
        /// Selects setup or rejection behaviour; every branch in this control compares against
        /// ClientRestatSetupLetter or ClientRestatRejectionLetter.
        /// </summary>
        WindowType windowType;
        MainReportSrvClient service;
        /// <summary>
        /// Running counter appended to "Letter" tab captions; it grows by one for each tabbed
        /// report and is not reset while the control lives, giving Letter1, Letter2 and so on.
        /// </summary>
        int tabItem;
        /// <summary>
        /// Caption set by SetLabels and handed to the mail-merge viewer as its title.
        /// </summary>
        string title;
        /// <summary>
        /// Firm-filtered client list given to the UDS grid; when it holds items, toggling the
        /// slider first asks to clear the UDS selection, and UDSControl_OnRowDelete unmarks rows in
        /// it.
        /// </summary>
        List<SelectedClientSC> ddActualClients;
        /// <summary>
        /// Normal/advanced slider check box, captured when it loads; it stays null until then, so
        /// DoubleSliderUnchecked does nothing before that point.
        /// </summary>
        CheckEdit ddChkNormalAdvancedSlider;
        /// <summary>
        /// Output pieces built by RptClientRestatLettersConfig in the data-completed handler and
        /// walked by PrintButtonClick; also passed to each ReportModel.
        /// </summary>
        List<ReportServiceResponse> outputResponse;
        /// <summary>
        /// Holds the one-shot MyMessageHelper.Closed handler so the handler can unsubscribe itself
        /// by reference after the confirmation closes.
        /// </summary>
        EventHandler _HandlerAfterClearAll;
        /// <summary>
        /// Signatory details returned with the letter data; ProcessPrint fills the signature
        /// parameters only when this is not null.
        /// </summary>
        PrintAuthoriseSignNameSC printAuthoriseSignName;
        List<SelectedClientSC> _FilteredClients;
        /// <summary>
        /// Cache of DRN numbers for the current firm and dates; null means the next search or
        /// validation must call the service.
        /// </summary>
        List<RptDRNSingleSC> rptDRNSingleSCList;

        #endregion

        #region Constructors

        /// <summary>
        /// Standard constructor: wires the three service completion events, creates a parameter
        /// object for the current firm, hooks the ribbon delegates, the search panel and the date
        /// criterion, then the UDS grid.
        /// </summary>
        public RptClientRestatLetter(WindowType vWindowType)
        {
            InitializeComponent();
            service = ServiceFactory.GetMainReportSrvClient();
            service.GetClientListForRestatSetupAndRejectionCompleted += new EventHandler<GetClientListForRestatSetupAndRejectionCompletedEventArgs>(_MainReportSrvClient_GetClientListForRestatSetupAndRejectionCompleted);
            service.GetRestatSetupAndRejectionLetterDataCompleted += new EventHandler<GetRestatSetupAndRejectionLetterDataCompletedEventArgs>(_MainReportSrvClient_GetRestatSetupAndRejectionLetterDataCompleted);
            service.GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted += new EventHandler<GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs>(_MainReportSrvClient_GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted);
            this.windowType = vWindowType;
            // Assigning through the property stores the object as DataContext, so the XAML
            // bindings read and write this same instance from the start; dual printing starts off.
            this._RptClientRestatLettersParamSC = new RptClientRestatLettersParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, IsDualPrinting = false };
            // Word is mapped to OnPrint as well, so the Print and Word buttons take the same
            // route, and the output kind is decided later by REPORTOUTPUTTYPE.
            ImportControl.Preview = new Func<bool>(OnPreview);
            ImportControl.Print = new Func<bool>(OnPrint);
            ImportControl.Word = new Func<bool>(OnPrint);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            crtNormalDateSlab.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            InitializeUDSControl();
        }

        /// <summary>
        /// Constructor for a preset request: the same wiring as the standard constructor, plus a
        /// DRF string list and a rejection flag copied into the parameter object.
        /// </summary>
        public RptClientRestatLetter(WindowType vWindowType, string vDrfStringList, bool vrejection)
        {
            InitializeComponent();
            service = ServiceFactory.GetMainReportSrvClient();
            service.GetClientListForRestatSetupAndRejectionCompleted += new EventHandler<GetClientListForRestatSetupAndRejectionCompletedEventArgs>(_MainReportSrvClient_GetClientListForRestatSetupAndRejectionCompleted);
            service.GetRestatSetupAndRejectionLetterDataCompleted += new EventHandler<GetRestatSetupAndRejectionLetterDataCompletedEventArgs>(_MainReportSrvClient_GetRestatSetupAndRejectionLetterDataCompleted);
            service.GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted += new EventHandler<GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs>(_MainReportSrvClient_GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted);
            this.windowType = vWindowType;
            this._RptClientRestatLettersParamSC = new RptClientRestatLettersParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, CDRFSTRINGLIST = vDrfStringList, IsRejection = vrejection, IsDualPrinting = false };
            ImportControl.Preview = new Func<bool>(OnPreview);
            ImportControl.Print = new Func<bool>(OnPrint);
            ImportControl.Word = new Func<bool>(OnPrint);
            // Starts with the rejection date box ticked for this entry path.
            chkRejDate.IsChecked = true;

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            crtNormalDateSlab.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            InitializeUDSControl();
        }
        #endregion

        #region Properties

        /// <summary>
        /// The DataContext doubles as the report parameter store; the getter returns null if the
        /// DataContext holds anything else, and Dispose sets it to null through this setter.
        /// </summary>
        public RptClientRestatLettersParamSC _RptClientRestatLettersParamSC
        {
            get { return base.DataContext as RptClientRestatLettersParamSC; }
            set { base.DataContext = value; }
        }

        /// <summary>
        /// Client list last shown in the client-details grid, after firm filtering, unmarking and
        /// BO id ordering in MyCacheClientlist.
        /// </summary>
        public List<SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set
            {
                _FilteredClients = value;
            }
        }

        /// <summary>
        /// Wrapper over rptDRNSingleSCList; ServiceDRNNoCollection fills it only for the
        /// search-button path, and ReportCriteria_EditValueChanged and Dispose clear it.
        /// </summary>
        public List<RptDRNSingleSC> _RptDRNSingleSCList
        {
            get { return rptDRNSingleSCList; }
            set { rptDRNSingleSCList = value; }
        }
        #endregion

        #region Private Functions


        /// <summary>
        /// To Set the Labels necessary for the report
        /// </summary>
        private void SetLabels()
        {
            // Each of the two letter types sets its own caption, tab header, hint and default
            // output file, and hides the Word option; any other window type leaves all of these
            // unchanged.
            if (windowType == WindowType.ClientRestatSetupLetter)
            {
                title = Message.ClientRestatLetterReportTabHeader;
                TabHeader = Message.ClientRestatLetterReportTabHeader;
                base.TitleHint = TabHeader;
                crtNormalDateSlab.DefaultFileName = Message.ClientRestatLetterOutputFileName;
                crtNormalDateSlab.ShowWord = false;
            }
            if (windowType == WindowType.ClientRestatRejectionLetter)
            {
                title = Message.ClientRestatRejectionLetterReportTabHeader;
                TabHeader = Message.ClientRestatRejectionLetterReportTabHeader;
                base.TitleHint = TabHeader;
                crtNormalDateSlab.DefaultFileName = Message.ClientRestatRejectionLetterOutputFileName;
                crtNormalDateSlab.ShowWord = false;
            }

        }

        /// <summary>
        /// Subscribes the UDS control events and sets its columns
        /// </summary>
        private void InitializeUDSControl()
        {
            // Hooks the UDS tick box, F2 key handling and row deletion; Dispose detaches the same
            // three handlers.
            udsControl.chkUDS.EditValueChanged += new EditValueChangedEventHandler(chkUDS_EditValueChanged);
            udsControl.CurrentView.PreviewKeyPressed += new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            udsControl.OnRowDelete += new UDSControl.OnRowDeleteHandler(UDSControl_OnRowDelete);
            // The first field name set here is the one DgvUDSSearchView_PreviewKeyPressed checks
            // to decide whether F2 opens the client search.
            udsControl.SetFieldNames(new string[] { Message.UDSFieldName1, Message.UDSFieldName2, Message.UDSFieldName3 });
            udsControl.SetColumnHeaders(new string[] { Message.UDSColumnHeader1, Message.UDSColumnHeader2, Message.UDSColumnHeader3 });
        }

        /// <summary>
        /// This Method is used to change the from date label and the rejection flag based on the rejection date selection
        /// </summary>
        private void chkRejDate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // An unset (null) check state counts as unticked, which gives the normal slider label
            // and clears IsRejection.
            if (chkRejDate.IsChecked.GetValueOrDefault())
            {
                crtNormalDateSlab.FromDateLabel = Message.FromDate;
                _RptClientRestatLettersParamSC.IsRejection = true;
            }
            else
            {
                crtNormalDateSlab.FromDateLabel = Message.FromDateNormalAdvSlider;
                _RptClientRestatLettersParamSC.IsRejection = false;
            }
        }

        private void GetClientListForRestatSetupAndRejectionAsync(string cClientPrefixText)
        {
            // A null ActualClients means no client list has been fetched for the current firm and
            // dates, so the service is called; otherwise the cached list is reused without a round
            // trip.
            if (clientDetails.ActualClients == null)
            {
                // Reset in the client-list completed handler, which runs whether the call failed
                // or succeeded.
                IsLoading = true; //Make IsLoading true to start loading pic

                if (windowType == WindowType.ClientRestatSetupLetter)
                {
                    // The final argument is handed back as UserState in the completed handler,
                    // which passes it to MyCacheClientlist as the search name.
                    service.GetClientListForRestatSetupAndRejectionAsync(_RptClientRestatLettersParamSC.NFIRMNUMBER, _RptClientRestatLettersParamSC.DFROMDATE, _RptClientRestatLettersParamSC.DTODATE, Message.ClientRestatLetterReportTabHeader, cClientPrefixText);
                }
                else
                {
                    service.GetClientListForRestatSetupAndRejectionAsync(_RptClientRestatLettersParamSC.NFIRMNUMBER, _RptClientRestatLettersParamSC.DFROMDATE, _RptClientRestatLettersParamSC.DTODATE, Message.ClientRestatRejectionLetterReportTabHeader, cClientPrefixText);
                }
            }
            else
            {
                MyCacheClientlist(cClientPrefixText);
            }
        }

        private void MyCacheClientlist(string cClientPrefixText)
        {
            // Sorting reassigns the cache itself; when ALPHA and CODE are both set, the CODE sort
            // runs last and wins.
            if (_RptClientRestatLettersParamSC.ALPHA)
            {
                clientDetails.ActualClients = clientDetails.ActualClients.OrderBy(x => x.cClientName).ToList();
            }

            if (_RptClientRestatLettersParamSC.CODE)
            {
                clientDetails.ActualClients = clientDetails.ActualClients.OrderBy(x => x.cClientBoId).ToList();
            }

            // The UDS path with the BO id search name sends the firm-filtered list to the UDS grid
            // and returns, leaving the client-details grid untouched.
            if (_RptClientRestatLettersParamSC.UDS)
            {
                // Because Where keeps source order, the ALPHA or CODE ordering above carries into
                // this UDS list.
                if (cClientPrefixText == Message.ClientBoIdSearchName)
                {
                    ddActualClients = _FilterClients();
                    this.udsControl.LegalOwnerDetailsDgvDataSourceSusp(ddActualClients, cClientPrefixText);
                    return;
                }
            }

            // Filtering also stores the same list on the parameter object inside _FilterClients,
            // so both refer to one list.
            FilteredClients = _FilterClients();

            if (FilteredClients != null)
            {
                // An empty result after firm filtering shows a no-match message and stops before
                // the grid is refreshed.
                if (FilteredClients.Count == 0)
                {
                    ShowInformation(AppMessages.MSG0008);
                    return;
                }
            }
            //here we are need to UNSlect all the list so that we comes back to the same position who are UnSelcted.
            FilteredClients = FilteredClients.Select(x =>
            {
                x.Metadata = false;
                return x;
            }).ToList();

            // Ordering by BO id here means the client-details grid always shows BO id order,
            // whatever ALPHA or CODE chose above.
            FilteredClients = FilteredClients.OrderBy(x => x.cClientBoId).ToList();
            clientDetails.LegalOwnerDetailsDgvDataSourceSusp(FilteredClients, cClientPrefixText);
        }

        /// <summary>
        /// It Filter  the actual client list based after Get from database so that we no need to hit the database again and again
        /// </summary>
        /// <returns></returns>
        private List<SelectedClientSC> _FilterClients()
        {
            // Keeps only clients of the current firm. For example, with a cache holding firms 1
            // and 2 and NFIRMNUMBER 2, only firm 2 rows remain; the result is also stored on the
            // parameter object.
            _RptClientRestatLettersParamSC.FilteredClients = clientDetails.ActualClients.Where(x => x.nFirmnumber == _RptClientRestatLettersParamSC.NFIRMNUMBER).ToList();
            return _RptClientRestatLettersParamSC.FilteredClients;
        }

        /// <summary>
        /// Double Slider Unchecked
        /// </summary>
        private void DoubleSliderUnchecked()
        {
            // Handles both slider states despite its name. Unticked gives range mode: UDS off,
            // NONE on, UDS editing cancelled, unselected rows hidden. Ticked gives UDS mode with a
            // fresh empty UDS collection, which drops any earlier UDS picks.
            if (null != ddChkNormalAdvancedSlider)
            {
                if (!ddChkNormalAdvancedSlider.IsChecked.Value)
                {
                    _RptClientRestatLettersParamSC.UDS = false;
                    _RptClientRestatLettersParamSC.NONE = true;
                    _RptClientRestatLettersParamSC.CODE = false;
                    _RptClientRestatLettersParamSC.ALPHA = false;

                    udsControl.CurrentView.CancelEditExtended();
                    (this.Resources["HideUnselectedrow"] as Storyboard).Begin();
                }
                else
                {
                    _RptClientRestatLettersParamSC.UDS = true;
                    _RptClientRestatLettersParamSC.NONE = true;
                    _RptClientRestatLettersParamSC.CODE = false;
                    _RptClientRestatLettersParamSC.ALPHA = false;

                    // Replacing the collection rather than clearing it discards earlier UDS picks;
                    // GetUDSCount then counts only clients added after the switch.
                    udsControl.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                    udsControl.CurrentView.BeginEditExtended();
                    (this.Resources["ShowUnselectedrow"] as Storyboard).Begin();
                }
            }
        }

        /// <summary>
        /// To Check the Validation of selection Parameter
        /// </summary>
        /// <returns></returns>
        private bool ValidateClientSelection()
        {
            #region Validations


            // In UDS mode, at least one UDS client is required. GetUDSCount also builds UDSClients
            // as a side effect, so this check must run before the parameters are serialized.
            if (_RptClientRestatLettersParamSC.UDS)
            {
                if (GetUDSCount() <= 0)
                {
                    ShowInformation(AppMessages.MSG0240);
                    return false;
                }
            }
            else
            {
                // Outside UDS mode, any earlier UDS string is blanked so the service does not
                // receive a stale client filter.
                _RptClientRestatLettersParamSC.UDSClients = string.Empty;
            }



            // Rejects a DRN range with only one end filled; the message depends on which end is
            // missing.
            if ((!string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.cDrnNoFrom) && string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.cDrnNoTo)) || (string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.cDrnNoFrom) && !string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.cDrnNoTo)))
            {
                if (string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.cDrnNoFrom))
                {
                    ShowInformation(AppMessages.MSG0309);
                }
                else
                {
                    ShowInformation(AppMessages.MSG0330);
                }
                return false;
            }

            if (!string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.cDrnNoFrom))
            {
                if (!string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.cDrnNoTo))
                {
                    // The ends are compared as numbers, not text: from "120" to "95" fails because
                    // 95 < 120, although as text "95" would sort after "120".
                    if (Convert.ToInt64(_RptClientRestatLettersParamSC.cDrnNoTo) < Convert.ToInt64(_RptClientRestatLettersParamSC.cDrnNoFrom))
                    {
                        ShowInformation(AppMessages.MSG0331);
                        return false;
                    }
                }
            }

            // Because && binds tighter than ||, this reads as a name given at one end but not the
            // other; both blank or both filled passes.
            if (!string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CTOCLIENTNAME) || (!string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CFROMCLIENTNAME)))
            {
                ShowInformation(AppMessages.MSG0142);
                return false;
            }

            // The same one-end-only rule, applied to the client id range.
            if (!string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CTOCLIENTID) || (!string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CFROMCLIENTID)))
            {
                ShowInformation(AppMessages.MSG0049);
                return false;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// To Get the count of the Selected UDS Clients
        /// </summary>
        /// <returns></returns>
        private int GetUDSCount()
        {
            // Builds UDSClients by joining the BO ids with the client separator and placing them
            // into the UDSClients format; with ids A and B the join yields A, separator, B. It
            // returns the collection count, or 0 outside UDS mode.
            if (_RptClientRestatLettersParamSC.UDS)
            {
                if (udsControl.UDSClientCollection.Count > 0)
                {
                    _RptClientRestatLettersParamSC.UDSClients = string.Format(Message.UDSClients, string.Join(Message.ClientSeperator, udsControl.UDSClientCollection.Select(x => x.cClientBoId).ToArray()));
                }
                return udsControl.UDSClientCollection.Count;
            }
            return 0;
        }

        /// <summary>
        /// To Set the Generic Values required
        /// </summary>
        private void SetGenericProperties()
        {
            // Single throws if no company, or more than one, has the chosen firm number, so the
            // request stops before the service is called.
            currentCompany = Data.Companies.Single(x => x.NFIRMNUMBER == _RptClientRestatLettersParamSC.NFIRMNUMBER);
            _RptClientRestatLettersParamSC.SetCompany(currentCompany);
            // Company name and financial year come from Company.Current, not from the company
            // matched above.
            _RptClientRestatLettersParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _RptClientRestatLettersParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            _RptClientRestatLettersParamSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress;

            // The run-date flag is true only when the company parameter is exactly "1"; any other
            // value, blank included, turns it off.
            _RptClientRestatLettersParamSC.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "1") ? true : false;

            // Sort order 0 gives the alphabetic caption; any other value gives the DP-alphabetic
            // one.
            _RptClientRestatLettersParamSC.cSortAplha = _RptClientRestatLettersParamSC.NSORTORDER == 0 ? Message.ReportSortAlpha : Message.ReportSortDPAlpha;
        }

        /// <summary>
        /// Print/Preview With Word.
        /// </summary>
        /// <param name="data"></param>
        private void DataService(ListContainer data)
        {
            // Mail-merge output: a null or empty container shows the no-data message and opens no
            // tab.
            if (data == null || data.Count == 0)
            {
                ShowInformation(AppMessages.MSG0002);
                return;
            }
            MailMergeViewer tabContent;
            tabContent = new MailMergeViewer(title);
            List<RptClientRematSetupAndRejectionSC> content = null;
            // The container key matches the window type; any other type leaves content null, and
            // the next check replaces it with an empty list so the viewer still opens.
            if (windowType == WindowType.ClientRestatRejectionLetter)
            {
                content = data.GetSourceOfKey(Message.ClientRestatRejectionLetterReportTabHeader) as List<RptClientRematSetupAndRejectionSC>;
            }
            else if (windowType == WindowType.ClientRestatSetupLetter)
            {
                content = data.GetSourceOfKey(Message.ClientRestatLetterReportTabHeader) as List<RptClientRematSetupAndRejectionSC>;
            }
            if (content == null)
            {
                content = new List<RptClientRematSetupAndRejectionSC>();
            }
            tabContent.ShowDetails = true;
            tabContent.ListFileName = Message.ClientRestatSetupRejectDetailFileName;
            tabContent.ShowClientList = _RptClientRestatLettersParamSC.IsClientList;
            tabContent.SetItemSource<RptClientRematSetupAndRejectionSC>(content, true);
            // The client list shows one row per INDEX by taking the first row of each group; rows
            // with INDEX 1, 1 and 2 give two client-list rows.
            tabContent.SetItemSourceClientList<RptClientRematSetupAndRejectionSC>(content.GroupBy(x => x.INDEX).Select(x => x.First()).ToList());
            AddTabItem(tabContent, windowType == WindowType.ClientRestatRejectionLetter ? Message.PrintClientRestatRejectionLetterReportTabHeader : Message.PrintClientRestatLetterReportTabHeader);


        }

        /// <summary>
        /// For Print button in Ribbon.
        /// </summary>
        private void PrintButtonClick(string title = null)
        {
            // Walks every piece built by the configuration: client-list pieces go to the
            // client-list report with a file name built from a prefix, the tab header and "from to
            // to" dates, and each other piece goes to ProcessPrint as letter rows.
            foreach (ReportServiceResponse dataobject in outputResponse)
            {
                if (dataobject.Identity == ReportIdentity.ClientList)
                {
                    ReportModel result = new ReportModel();
                    // For PDF output the caller passes the chosen folder as title, and it is
                    // forwarded here unchanged.
                    result.CallXtraReportClientlist(dataobject.DataList as List<ReportClientListSC>, title, dataobject.FileName, _RptClientRestatLettersParamSC, currentCompany, this, outputResponse, windowType == WindowType.ClientRestatSetupLetter ? Message.ClientRestatLetterReportTabHeader : Message.ClientRestatRejectionLetterReportTabHeader, Message.NegativeConfirmationandSettlementTickerLetterOutputFileName + this.TabHeader.Trim() + this._RptClientRestatLettersParamSC.DFROMDATE.ToString(CommonFunctions.DateFormat) + @" " + "to" + @" " + this._RptClientRestatLettersParamSC.DTODATE.ToString(CommonFunctions.DateFormat));
                }
                else
                {
                    ProcessPrint(dataobject.DataList as List<RptClientRestatLettersSC>, title, dataobject.FileName);
                }
            }


        }

        void ProcessPrint(List<RptClientRestatLettersSC> unProcessedData, string title, string fileName)
        {
            // Fills the setup letter report's named parameters from the parameter object and
            // currentCompany, so SetGenericProperties must have run first; the rejection branch
            // below repeats this for the rejection report.
            if (windowType == WindowType.ClientRestatSetupLetter)
            {
                XtraReport RestatReport = new RptClientRestatSetupLetter();
                RestatReport.Parameters["Parameter"].Value = _RptClientRestatLettersParamSC;
                RestatReport.Parameters["fileName"].Value = fileName;
                RestatReport.Parameters["title"].Value = title;
                RestatReport.Parameters["bRunDateRunTime"].Value = _RptClientRestatLettersParamSC.bRunDateRunTime;

                RestatReport.Parameters["CAddress"].Value = currentCompany.CADDRESS1.Trim();
                RestatReport.Parameters["CAddress2"].Value = currentCompany.CADDRESS2;
                RestatReport.Parameters["CAddress3"].Value = currentCompany.CADDRESS3;
                RestatReport.Parameters["CCompanyCityStatePin"].Value = currentCompany.CCOMPANYCITYSTATEPIN;
                RestatReport.Parameters["CCompanyName"].Value = currentCompany.CCOMPANYNAME.ToUpper();
                RestatReport.Parameters["CCompanyLabelName"].Value = currentCompany.CCOMPANYNAME.ToUpper();
                // Adds only the non-blank contact parts, each followed by ", " except the website.
                // Phone "123" and email "a@b" with blank fax and website give "Ph : 123, Email :
                // a@b, ".
                RestatReport.Parameters["CPhoneFaxEmail"].Value =
                    (currentCompany.CTELEPHONE.Trim() != "" ? "Ph : " + currentCompany.CTELEPHONE.Trim() + ", " : "") +
                    (currentCompany.CFAX.Trim() != "" ? "Fax : " + currentCompany.CFAX.Trim() + ", " : "") +
                    (currentCompany.CEMAIL.Trim() != "" ? "Email : " + currentCompany.CEMAIL.Trim() + ", " : "") +
                    (currentCompany.CWEBSITE.Trim() != "" ? "Website : " + currentCompany.CWEBSITE.Trim() : "");
                RestatReport.Parameters["DDate"].Value = _RptClientRestatLettersParamSC.DFROMDATE.ToString(CommonFunctions.DateFormat);
                // A blank pre-printed setting falls back to "1".
                RestatReport.Parameters["CPrintsingle"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "1" : Company.Parameters.CPrePrinted;
                RestatReport.Parameters["ReportOutputType"].Value = _RptClientRestatLettersParamSC.REPORTOUTPUTTYPE.ToString();
                // PAN and CIN each appear only when set, each with a leading space and a trailing
                // ", ".
                RestatReport.Parameters["btnPanList"].Value = (currentCompany.CITPANNUMBER.Trim() != "" ? " PAN : " + currentCompany.CITPANNUMBER.Trim() + ", " : "") + (currentCompany.CCIN.Trim() != "" ? " CIN : " + currentCompany.CCIN.Trim() + ", " : "");
                // The registration line is left empty when the date renders blank or as the
                // default 01/01/0001 value.
                RestatReport.Parameters["NDSTREGNO"].Value = !(currentCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty || currentCompany.DSTREGDDATE.Date.GetString().Trim() == "01/01/0001") ? "STR.REG.NO.: " + currentCompany.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
                RestatReport.Parameters["DToDate"].Value = _RptClientRestatLettersParamSC.DTODATE.ToString(CommonFunctions.DateFormat);
                RestatReport.Parameters["ndpid"].Value = _RptClientRestatLettersParamSC.NDPID;

                // The top margin comes from the company's report-top setting; the rejection report
                // takes the same value under the name pHeaderSize.
                RestatReport.Parameters["TOPMARGINHEIGHT"].Value = Company.Parameters.NReportTop;
                RestatReport.Parameters["NSORTORDER"].Value = _RptClientRestatLettersParamSC.NSORTORDER;
                if (null != printAuthoriseSignName)
                {
                    RestatReport.Parameters["CAuthorisedSignatory"].Value = printAuthoriseSignName.CAUTHORISEDSIGNATORY;
                    RestatReport.Parameters["CAuthorisedPrintSignature"].Value = printAuthoriseSignName.CPRINTSIGNATURE;
                }
                // ReportModel handles the chosen output type; only TabbedWindow adds a tab here,
                // and that also ends the loading indicator.
                ReportModel result = new ReportModel(RestatReport, _RptClientRestatLettersParamSC.REPORTOUTPUTTYPE, unProcessedData, this, outputResponse, null, null);
                if (_RptClientRestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.TabbedWindow)
                {
                    tabItem = tabItem + 1;
                    DevExpress.Xpf.Core.DXTabItem doc = AddTabItem(result, @"Letter" + tabItem.ToString());
                    IsLoading = false;
                }
                // Clears only the local references; the report model keeps its own.
                unProcessedData = null;
                RestatReport = null;

            }


            else if (windowType == WindowType.ClientRestatRejectionLetter)
            {
                // Rejection letter: the same letterhead parameters, except that the parameter
                // object goes under RptNeeaCircularParamSC and the top margin under pHeaderSize.
                XtraReport RestatReport = new RptClientRestatRejection();
                RestatReport.Parameters["RptNeeaCircularParamSC"].Value = _RptClientRestatLettersParamSC;
                RestatReport.Parameters["fileName"].Value = fileName;
                RestatReport.Parameters["title"].Value = title;
                RestatReport.Parameters["bRunDateRunTime"].Value = _RptClientRestatLettersParamSC.bRunDateRunTime;
                RestatReport.Parameters["CAddress"].Value = currentCompany.CADDRESS1.Trim();
                RestatReport.Parameters["CAddress2"].Value = currentCompany.CADDRESS2;
                RestatReport.Parameters["CAddress3"].Value = currentCompany.CADDRESS3;
                RestatReport.Parameters["CCompanyCityStatePin"].Value = currentCompany.CCOMPANYCITYSTATEPIN;
                RestatReport.Parameters["CCompanyName"].Value = currentCompany.CCOMPANYNAME.ToUpper();
                RestatReport.Parameters["CCompanyLabelName"].Value = currentCompany.CCOMPANYNAME.ToUpper();
                RestatReport.Parameters["CPhoneFaxEmail"].Value =
                    (currentCompany.CTELEPHONE.Trim() != "" ? "Ph : " + currentCompany.CTELEPHONE.Trim() + ", " : "") +
                    (currentCompany.CFAX.Trim() != "" ? "Fax : " + currentCompany.CFAX.Trim() + ", " : "") +
                    (currentCompany.CEMAIL.Trim() != "" ? "Email : " + currentCompany.CEMAIL.Trim() + ", " : "") +
                    (currentCompany.CWEBSITE.Trim() != "" ? "Website : " + currentCompany.CWEBSITE.Trim() : "");
                RestatReport.Parameters["DDate"].Value = _RptClientRestatLettersParamSC.DFROMDATE.ToString(CommonFunctions.DateFormat);
                RestatReport.Parameters["CPrintsingle"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "1" : Company.Parameters.CPrePrinted;
                RestatReport.Parameters["ReportOutputType"].Value = _RptClientRestatLettersParamSC.REPORTOUTPUTTYPE.ToString();
                RestatReport.Parameters["btnPanList"].Value = (currentCompany.CITPANNUMBER.Trim() != "" ? " PAN : " + currentCompany.CITPANNUMBER.Trim() + ", " : "") + (currentCompany.CCIN.Trim() != "" ? " CIN : " + currentCompany.CCIN.Trim() + ", " : "");
                RestatReport.Parameters["NDSTREGNO"].Value = !(currentCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty || currentCompany.DSTREGDDATE.Date.GetString().Trim() == "01/01/0001") ? "STR.REG.NO.: " + currentCompany.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
                RestatReport.Parameters["DToDate"].Value = _RptClientRestatLettersParamSC.DTODATE.ToString(CommonFunctions.DateFormat);
                RestatReport.Parameters["ndpid"].Value = _RptClientRestatLettersParamSC.NDPID;

                RestatReport.Parameters["pHeaderSize"].Value = Company.Parameters.NReportTop;
                RestatReport.Parameters["NSORTORDER"].Value = _RptClientRestatLettersParamSC.NSORTORDER;
                if (null != printAuthoriseSignName)
                {
                    RestatReport.Parameters["CAuthorisedSignatory"].Value = printAuthoriseSignName.CAUTHORISEDSIGNATORY;
                    RestatReport.Parameters["CAuthorisedPrintSignature"].Value = printAuthoriseSignName.CPRINTSIGNATURE;
                }
                ReportModel result = new ReportModel(RestatReport, _RptClientRestatLettersParamSC.REPORTOUTPUTTYPE, unProcessedData, this, outputResponse, null, null);
                if (_RptClientRestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.TabbedWindow)
                {
                    tabItem = tabItem + 1;
                    AddTabItem(result, @"Letter" + tabItem.ToString());
                    IsLoading = false;
                }
                unProcessedData = null;
                RestatReport = null;

            }

        }

        private void GetDataFromService()
        {
            try
            {
                // The RTA lists are nulled before serialization so they are not sent in the
                // request payload.
                _RptClientRestatLettersParamSC.ActualRTAs = null;
                _RptClientRestatLettersParamSC.FilteredRTAs = null;
                IsLoading = true;
                if (windowType == WindowType.ClientRestatSetupLetter)
                {
                    // The parameter object is serialized whole, so everything set by validation
                    // and SetGenericProperties travels with it; the last argument is the unused
                    // user state.
                    service.GetRestatSetupAndRejectionLetterDataAsync(Decompressor.Serialize(_RptClientRestatLettersParamSC),
                                                                  Message.ClientRestatLetterReportTabHeader, null);
                }
                else
                {
                    service.GetRestatSetupAndRejectionLetterDataAsync(Decompressor.Serialize(_RptClientRestatLettersParamSC),
                                                                  Message.ClientRestatRejectionLetterReportTabHeader, null);
                }
            }
            catch (Exception ex)
            {
                // Catches errors raised while the call is being started, such as during
                // serialization; errors from the call itself arrive later in e.Error.
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }

        private void InitiateRtaSearch(List<RptDRNSingleSC> data, string name)
        {
            // Loads the given DRN list into the search panel and shows it; the name is the editor
            // name, the same value SearchPanel_RowSearchedClicked compares Identity against.
            SearchPanel.Initialize(data, name);
            SearchPanel.ShowSearchPanel();
        }

        private void SetFromDRN(RptDRNSingleSC obj)
        {
            // Null clears the from-DRN bound value; otherwise the request number is stored as
            // text.
            if (obj != null)
            {
                _RptClientRestatLettersParamSC.cDrnNoFrom = Convert.ToString(obj.NDEMATREQUESTNUMBER);
            }
            else
            {
                _RptClientRestatLettersParamSC.cDrnNoFrom = null;
            }
        }

        private void SetToDRN(RptDRNSingleSC obj)
        {
            // Same as SetFromDRN, for the to-DRN value.
            if (obj != null)
            {
                _RptClientRestatLettersParamSC.cDrnNoTo = Convert.ToString(obj.NDEMATREQUESTNUMBER);
            }
            else
            {
                _RptClientRestatLettersParamSC.cDrnNoTo = null;
            }
        }

        private void ServiceDRNNoCollection(List<RptDRNSingleSC> data, Tuple<string, bool> obj)
        {
            // Item2 true marks the search-button path: the full list is cached and shown. False
            // marks a typed number. For that path, more than one match opens the panel, none
            // clears the box with a message, and exactly one fills the box directly. The typed
            // path does not cache, so later validations call the service again.
            if (obj.Item2)
            {
                _RptDRNSingleSCList = data;
                InitiateRtaSearch(_RptDRNSingleSCList, obj.Item1);
            }
            else
            {
                if (obj.Item1 == Message.RptClientRestatDRNNoFromName)
                {
                    if (data != null && data.Count > 1)
                    {

                        InitiateRtaSearch(data, obj.Item1);
                    }
                    else if (data == null || data.Count == 0)
                    {
                        SetFromDRN(null);
                        // For the from box, focus returns to txtDRNNoFrom once the message is
                        // dismissed.
                        ShowInformation(AppMessages.MSG0002, () => { BaseControl.SetFocus(txtDRNNoFrom); });
                    }
                    else
                    {
                        SetFromDRN(data[0]);
                    }
                }
                else
                {
                    if (data != null && data.Count > 1)
                    {

                        InitiateRtaSearch(data, obj.Item1);
                    }
                    else if (data == null || data.Count == 0)
                    {

                        // For the to box, the message comes first, then the value is cleared, with
                        // no refocus.
                        ShowInformation(AppMessages.MSG0002);
                        SetToDRN(null);

                    }
                    else
                    {
                        SetToDRN(data[0]);
                    }
                }
            }
        }

        #endregion

        #region Validate and the Actual method Overrides
        private bool OnPreview()
        {
            // Binding validation runs first, then the selection rules. True means only that the
            // data request was started; output is built when the service answers.
            bool isValid = MyValidationHelper.IsValid(this);

            if (isValid)
            {
                if (ValidateClientSelection())
                {
                    SetGenericProperties();
                    GetDataFromService();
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

        private bool OnPrint()
        {
            // Same steps as OnPreview; the kind of output is decided later by REPORTOUTPUTTYPE in
            // the data-completed handler.
            bool isValid = MyValidationHelper.IsValid(this);

            if (isValid)
            {
                if (ValidateClientSelection())
                {
                    SetGenericProperties();
                    GetDataFromService();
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

        #endregion

        #region Events

        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value is ignored. Ticking UDS loads clients under the BO id search name,
            // which MyCacheClientlist routes to the UDS grid. Unticking ticks the client-details
            // slider.
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    if (clientDetails.ActualClients == null)
                    {
                        GetClientListForRestatSetupAndRejectionAsync(Message.ClientBoIdSearchName);
                    }
                    else
                    {
                        MyCacheClientlist(Message.ClientBoIdSearchName);
                    }
                }
                else
                {
                    clientDetails.chkNormalAdvancedSlider.IsChecked = true;
                }
            }
        }

        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            // Unmarks the deleted client in the UDS source list, matched by BO id, so it can be
            // picked again.
            if (e.Row != null)
            {
                SelectedClientSC deletedClient = e.Row as SelectedClientSC;
                if (ddActualClients != null)
                {
                    ddActualClients.Where(x => x.cClientBoId == deletedClient.cClientBoId).ToList().ForEach(x => x.Metadata = false);
                }
            }
        }

        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative handle means no data row has focus, so keys are ignored.
            if (udsControl.CurrentView.FocusedRowHandle < 0)
            {
                return;
            }

            // F2 opens the client search only when the focus is in the first UDS field column.
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (udsControl.dgvUDSSearch.CurrentColumn.FieldName == Message.UDSFieldName1)
                {
                    GetClientListForRestatSetupAndRejectionAsync(Message.ClientBoIdSearchName);
                }
            }
        }

        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            // Keeps the check box for later use and unhooks Loaded, because WPF can raise Loaded
            // more than once and the value handler must be attached only once.
            ddChkNormalAdvancedSlider = (CheckEdit)sender;
            ddChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            ddChkNormalAdvancedSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// This Method is used to switch between the client range and the UDS selection
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value is ignored.
            if (e.NewValue == null)
            {
                return;
            }

            ddChkNormalAdvancedSlider = (CheckEdit)sender;

            // If a client range is filled, the switch needs a confirmation first. On yes, the mode
            // changes and the range and cached clients are cleared. On no, the box is set back to
            // unticked with this handler detached, so the revert does not trigger the handler
            // again.
            if (!string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(_RptClientRestatLettersParamSC.CFROMCLIENTNAME))
            {
                _HandlerAfterClearAll = (src, res) =>
                {
                    // The handler removes itself as soon as it runs, so one confirmation never
                    // fires it twice.
                    MyMessageHelper.Closed -= _HandlerAfterClearAll;
                    _HandlerAfterClearAll = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        DoubleSliderUnchecked();
                        _RptClientRestatLettersParamSC.ActualClients = null;
                        _RptClientRestatLettersParamSC.CFROMCLIENTNAME = null;
                        _RptClientRestatLettersParamSC.CFROMCLIENTID = null;
                        _RptClientRestatLettersParamSC.CTOCLIENTNAME = null;
                        _RptClientRestatLettersParamSC.CTOCLIENTID = null;
                        clientDetails.IsActive(false);
                        return;
                    }
                    ddChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                    ddChkNormalAdvancedSlider.IsChecked = false;
                    ddChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                };
                MyMessageHelper.Closed += _HandlerAfterClearAll;
                MyMessageHelper.ShowConfirmation(Message.ClearClientSelectionConfirmation);
                return;
            }

            // If UDS picks exist, confirmation goes through UDSClearConfirmation_Closed; this
            // return keeps the switch pending until the user answers.
            if (ddActualClients != null && ddActualClients.Count > 0)
            {
                _HandlerAfterClearAll = new EventHandler(UDSClearConfirmation_Closed);
                MyMessageHelper.Closed += _HandlerAfterClearAll;
                MyMessageHelper.ShowConfirmation(Message.ClearUDSSelectionConfirmation);
                return;
            }

            // With neither a range nor UDS picks to lose, the mode switches at once.
            DoubleSliderUnchecked();
        }

        private void UDSClearConfirmation_Closed(object src, EventArgs res)
        {
            // Yes blanks the UDS string and switches mode. No ticks the box again with this
            // handler detached, so the revert is not handled as a new change.
            MyMessageHelper.Closed -= _HandlerAfterClearAll;
            _HandlerAfterClearAll = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                _RptClientRestatLettersParamSC.UDSClients = string.Empty;
                DoubleSliderUnchecked();
                return;
            }
            ddChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            ddChkNormalAdvancedSlider.IsChecked = true;
            ddChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
        }

        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The clicked editor's name becomes the search name and comes back as UserState in the
            // client-list completed handler.
            GetClientListForRestatSetupAndRejectionAsync(((MySimpleSearchEdit)sender).Name);
        }

        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            // The UDS grid's search always uses the BO id search name, so the result goes to the
            // UDS grid.
            GetClientListForRestatSetupAndRejectionAsync(Message.ClientBoIdSearchName);
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {

            // Only DRN rows with an identity are used; the identity decides whether the from or
            // the to value is set.
            if (e.GridSelectedItem != null)
            {
                if (e.Identity != null)
                {
                    RptDRNSingleSC obj = e.GridSelectedItem as RptDRNSingleSC;
                    if (obj != null)
                    {
                        if (Convert.ToString(e.Identity) == Message.RptClientRestatDRNNoFromName)
                        {
                            _RptClientRestatLettersParamSC.cDrnNoFrom = Convert.ToString(obj.NDEMATREQUESTNUMBER);
                        }
                    }
                    if (obj != null)
                    {
                        if (Convert.ToString(e.Identity) == Message.RptClientRestatDRNNoToName)
                        {
                            _RptClientRestatLettersParamSC.cDrnNoTo = Convert.ToString(obj.NDEMATREQUESTNUMBER);
                        }
                    }
                }
            }

        }

        private void TxtDRNNo_Validate(object sender, ValidationEventArgs e)
        {
            // Acts only while the value is changing or during explicit validation, not on other
            // update sources.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
            {
                if ((!string.IsNullOrWhiteSpace(Convert.ToString(e.Value))))
                {
                    // With a cached DRN list the lookup is local: a number not in the list clears
                    // the box and shows a message that differs between the from and to boxes.
                    if (_RptDRNSingleSCList != null)
                    {
                        RptDRNSingleSC RptDRNSingleSCData = _RptDRNSingleSCList.Where(ce => ce.NDEMATREQUESTNUMBER == Convert.ToUInt32(e.Value)).FirstOrDefault();

                        if (((MySimpleSearchEdit)sender).Name == Message.RptClientRestatDRNNoFromName)
                        {
                            SetFromDRN(RptDRNSingleSCData);
                            if (null == RptDRNSingleSCData)
                            {
                                ShowInformation(AppMessages.MSG0309);
                            }
                        }
                        else if (((MySimpleSearchEdit)sender).Name == Message.RptClientRestatDRNNoToName)
                        {
                            SetToDRN(RptDRNSingleSCData);
                            if (null == RptDRNSingleSCData)
                            {
                                ShowInformation(AppMessages.MSG0009);
                            }
                        }
                    }
                    else
                    {
                        // Without a cache, the typed number goes to the service as a filter, and
                        // the tuple marks the typed path (false) for ServiceDRNNoCollection.
                        IsLoading = true;
                        Tuple<string, bool> obj = new Tuple<string, bool>(((MySimpleSearchEdit)sender).Name, false);

                        if (windowType == WindowType.ClientRestatSetupLetter)
                        {
                            service.GetDRNNoListForClientRestatSetupAndRejectionLettersAsync(_RptClientRestatLettersParamSC.NFIRMNUMBER, _RptClientRestatLettersParamSC.DFROMDATE, _RptClientRestatLettersParamSC.DTODATE, Convert.ToInt64(e.Value), Message.ClientRestatLetterReportTabHeader, obj);
                        }
                        else
                        {
                            service.GetDRNNoListForClientRestatSetupAndRejectionLettersAsync(_RptClientRestatLettersParamSC.NFIRMNUMBER, _RptClientRestatLettersParamSC.DFROMDATE, _RptClientRestatLettersParamSC.DTODATE, Convert.ToInt64(e.Value), Message.ClientRestatRejectionLetterReportTabHeader, obj);
                        }
                    }
                }
            }

        }

        private void TxtDRNNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {

            // The first search fetches the full list (null number) and flags the search path
            // (true); later searches reuse the cache until the dates or DP change.
            if (_RptDRNSingleSCList == null)
            {
                IsLoading = true; //Make IsLoading true to start loading pic
                Tuple<string, bool> obj = new Tuple<string, bool>(((MySimpleSearchEdit)sender).Name, true);

                if (windowType == WindowType.ClientRestatSetupLetter)
                {
                    service.GetDRNNoListForClientRestatSetupAndRejectionLettersAsync(_RptClientRestatLettersParamSC.NFIRMNUMBER, _RptClientRestatLettersParamSC.DFROMDATE, _RptClientRestatLettersParamSC.DTODATE, null, Message.ClientRestatLetterReportTabHeader, obj);
                }
                else
                {
                    service.GetDRNNoListForClientRestatSetupAndRejectionLettersAsync(_RptClientRestatLettersParamSC.NFIRMNUMBER, _RptClientRestatLettersParamSC.DFROMDATE, _RptClientRestatLettersParamSC.DTODATE, null, Message.ClientRestatRejectionLetterReportTabHeader, obj);
                }
            }
            else
            {
                InitiateRtaSearch(_RptDRNSingleSCList, ((MySimpleSearchEdit)sender).Name);
            }
        }

        /// <summary>
        /// To Get the Changed Date Parameter
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Empty values are ignored. A change of DP or dates empties all client and DRN caches,
            // because those lists depend on firm and date range; changing the to date, for
            // example, makes the next search call the service again.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    clientDetails.ActualClients = null;
                    FilteredClients = null;
                    ddActualClients = null;
                    _RptDRNSingleSCList = null;
                }
            }
        }

        #endregion

        #region Service Events

        /// <summary>
        /// After Client Listing Return
        /// </summary>
        void _MainReportSrvClient_GetClientListForRestatSetupAndRejectionCompleted(object sender, GetClientListForRestatSetupAndRejectionCompletedEventArgs e)
        {

            // On an error the cache is left as it was; loading always stops at the end, whichever
            // branch ran.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                string cLetterName = e.UserState as string;
                // The deserialized list becomes the cache that
                // GetClientListForRestatSetupAndRejectionAsync checks for null.
                clientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
                if (clientDetails.ActualClients != null)
                {
                    MyCacheClientlist(cLetterName);
                }
                else
                {
                    ShowInformation(AppMessages.MSG0002);
                }
            }
            IsLoading = false;

        }

        /// <summary>
        /// After Report. Collect the Objects
        /// </summary>
        void _MainReportSrvClient_GetRestatSetupAndRejectionLetterDataCompleted(object sender, GetRestatSetupAndRejectionLetterDataCompletedEventArgs e)
        {

            // Loading stops before any branch, so a service error or an empty result also clears
            // the indicator.
            IsLoading = false; //Make IsLoading false to stop loading pic

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer dataContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // The container's first letter-row list and its first signatory object are read;
                // the signatory is kept in a field for ProcessPrint.
                List<RptClientRestatLettersSC> unProcessedData = dataContainer != null ? dataContainer.GetSourceOfType<List<RptClientRestatLettersSC>>(0) : null;
                printAuthoriseSignName = dataContainer != null ? dataContainer.GetSourceOfType<PrintAuthoriseSignNameSC>(0) : null;

                if (null != dataContainer)
                {
                    Stream stream;
                    PrintingLetters _PrintingNegativeChequeAndLetter;

                    stream = null;
                    _PrintingNegativeChequeAndLetter = new PrintingLetters();
                    // Both window types read the same first list, so this branch gives the same
                    // rows as the read above.
                    if (windowType == WindowType.ClientRestatSetupLetter)
                    {
                        unProcessedData = dataContainer.GetSourceOfType<List<RptClientRestatLettersSC>>(0);
                    }
                    else
                    {
                        unProcessedData = dataContainer.GetSourceOfType<List<RptClientRestatLettersSC>>(0);
                    }

                    // Page-wise output asks for confirmation, then for an .xls file.
                    // PrintingLetters then writes it in the background while a progress tab tracks
                    // it. The return below ends this handler before the user answers, so none of
                    // the later outputs run.
                    if (_RptClientRestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.PageWise)
                    {
                        _HandlerAfterClearAll = (src, res) =>
                        {
                            MyMessageHelper.Closed -= _HandlerAfterClearAll;
                            _HandlerAfterClearAll = null;
                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                var saveFileDialog = new Microsoft.Win32.SaveFileDialog()
                                {
                                    FileName = _RptClientRestatLettersParamSC.CFILENAME
                                };
                                saveFileDialog.Filter = @"Excel files (*.xls)|*.xls";
                                var result = saveFileDialog.ShowDialog();
                                if (result.HasValue && result.Value)
                                {
                                    saveFileDialog.DefaultExt = @"xls";
                                    stream = saveFileDialog.OpenFile();
                                    // The progress maximum is the number of letter rows, and the
                                    // writer's progress events update the bar.
                                    PrintLoader printLoader = new PrintLoader() { ProgressMaximum = unProcessedData.Count };
                                    DevExpress.Xpf.Core.DXTabItem docprint = AddTabItem(printLoader, printLoader.ReportTabHeader);
                                    _PrintingNegativeChequeAndLetter.WritingProgress += (progressSender, progressArgs) => { printLoader.ProgressValue = progressArgs.ProgressPercentage; };
                                    _PrintingNegativeChequeAndLetter.backgroundworker.RunWorkerCompleted += (workerSender, workerArgs) => { printLoader.ProgressVisibility = false; };
                                    _PrintingNegativeChequeAndLetter.ShowRestatClientLettersSaveBox(unProcessedData, stream, _RptClientRestatLettersParamSC.CFILENAME, _RptClientRestatLettersParamSC, windowType.ToString());
                                }
                                else
                                {
                                    // A cancelled save dialog leaves nothing open and stops
                                    // loading.
                                    stream = null;
                                    IsLoading = false;
                                    return;
                                }
                            }
                        };

                        MyMessageHelper.Closed += _HandlerAfterClearAll;
                        MyMessageHelper.ShowConfirmation(AppMessages.MSG0227 + (windowType == WindowType.ClientRematSetupLetter ? Message.ClientRematPrintFileType : Environment.NewLine + @"Excel Sheet." + Environment.NewLine) + AppMessages.MSG0091);
                        return;
                    }

                    // Mail merge receives the whole container, not the extracted rows, because
                    // DataService looks up its own key.
                    if (_RptClientRestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.MailMerge)
                    {
                        DataService(dataContainer);
                        return;
                    }
                    RptClientRestatLettersConfig config = new RptClientRestatLettersConfig();
                    // The configuration turns the rows into output pieces; the field keeps them
                    // for PrintButtonClick and for the report models.
                    outputResponse = config.ClientRestatSetupAndRejectionLetterReportConfiguration(unProcessedData, _RptClientRestatLettersParamSC);

                    string folderPath = string.Empty;
                    if (_RptClientRestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                    {
                        // The suggested name combines the file name setting with the current time,
                        // through the PDF file name format.
                        string uniname = string.Format(Message.ReportsPdfFile, _RptClientRestatLettersParamSC.CFILENAME, DateTime.Now);

                        Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog() { FileName = uniname };
                        if (dlg.ShowDialog().GetValueOrDefault())
                        {
                            // The chosen path is treated as a folder. If nothing exists there, a
                            // folder of that name is created. An existing file means its parent
                            // folder is used, and an existing folder is used as it is.
                            if (!System.IO.Directory.Exists(dlg.FileName) && !System.IO.File.Exists(dlg.FileName))
                            {
                                System.IO.DirectoryInfo info = System.IO.Directory.CreateDirectory(dlg.FileName);
                                folderPath = dlg.FileName;
                            }
                            else
                            {
                                folderPath = System.IO.File.Exists(dlg.FileName) ? System.IO.Path.GetDirectoryName(dlg.FileName) : dlg.FileName;
                            }
                            PrintButtonClick(folderPath);
                        }
                    }
                    else
                    {
                        // Every other output type prints with no folder, and ProcessPrint picks
                        // the handling by output type.
                        PrintButtonClick();
                    }
                }
            }
        }

        /// <summary>
        /// After DRNList No Return
        /// </summary>
        void _MainReportSrvClient_GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted(object sender, GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs e)
        {
            // Loading stops before the error check, so failed lookups also clear the indicator.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer dataContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // The first DRN list in the container is taken; the tuple in UserState tells
                // ServiceDRNNoCollection which box asked and by which path.
                List<RptDRNSingleSC> result = dataContainer.GetSourceOfType<List<RptDRNSingleSC>>(0);
                Tuple<string, bool> obj = (Tuple<string, bool>)e.UserState;

                ServiceDRNNoCollection(result, obj);
            }
        }

        #endregion

        #region Interface Unimplemented Methods
        /// <summary>
        /// To Get the Screen Title
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            string gridTitle = string.Empty;


            // Sets TabHeader as well as returning the title; other window types return an empty
            // string and leave TabHeader unchanged.
            switch (windowType)
            {
                case WindowType.ClientRestatSetupLetter:
                    TabHeader = Message.ClientRestatSetupLetter;
                    gridTitle = Message.ClientRestatSetupLetter;
                    break;
                case WindowType.ClientRestatRejectionLetter:
                    TabHeader = Message.ClientRestatRejectionLetter;
                    gridTitle = Message.ClientRestatRejectionLetter;
                    break;
                default:
                    break;
            }

            return gridTitle;
        }

        /// <summary>
        /// To Abort all the Service Called and Subscriptions and References made
        /// </summary>
        public void Dispose()
        {
            if (service != null)
            {
                // Aborting the client drops any pending call before its handlers are detached.
                service.Abort();
            }

            // Detaches every handler this control added: service events, UDS grid, slider, client
            // search, search panel, date criterion and both DRN boxes.
            service.GetClientListForRestatSetupAndRejectionCompleted -= new EventHandler<GetClientListForRestatSetupAndRejectionCompletedEventArgs>(_MainReportSrvClient_GetClientListForRestatSetupAndRejectionCompleted);
            service.GetRestatSetupAndRejectionLetterDataCompleted -= new EventHandler<GetRestatSetupAndRejectionLetterDataCompletedEventArgs>(_MainReportSrvClient_GetRestatSetupAndRejectionLetterDataCompleted);
            service.GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted -= new EventHandler<GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs>(_MainReportSrvClient_GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted);
            udsControl.chkUDS.EditValueChanged -= new EditValueChangedEventHandler(chkUDS_EditValueChanged);
            udsControl.OnRowDelete -= new UDSControl.OnRowDeleteHandler(UDSControl_OnRowDelete);
            udsControl.CurrentView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            ddChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            clientDetails.SearchClicked -= new NewClientDetails.SearchClickHandler(ClientDetails_SearchClicked);
            udsControl.ClientSearchClicked -= new UDSControl.SearchClickedHandler(UDSControl_ClientSearchClicked);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            crtNormalDateSlab.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            txtDRNNoFrom.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtDRNNo_Validate);
            txtDRNNoTo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtDRNNo_Validate);
            txtDRNNoFrom.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtDRNNo_SearchClicked);
            txtDRNNoTo.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtDRNNo_SearchClicked);
            // Setting the property to null clears the DataContext, which detaches the bindings
            // from the parameter object.
            _RptClientRestatLettersParamSC = null;
            FilteredClients = null;
            _RptDRNSingleSCList = null;
            #region Clear All
            // Drops references to cached data and child controls so they can be collected with
            // this control.
            currentCompany = null;
            ddActualClients = null;
            ddChkNormalAdvancedSlider = null;
            outputResponse = null;
            crtNormalDateSlab = null;
            ImportControl = null;
            txtDRNNoFrom = null;
            txtDRNNoTo = null;
            chkClientList = null;
            clientDetails = null;
            udsControl = null;
            #endregion

        }

        /// <summary>
        /// Interface Unimplemented Requirement
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            // The control offers no CRUD toolbar.
            return null;
        }

        /// <summary>
        /// Interface Unimplemented Requirement
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            // The control offers no backstage panel.
            return null;
        }

        /// <summary>
        /// Interface Unimplemented Requirement
        /// </summary>
        /// <returns></returns>
        public void IntializeCRUD()
        { }
        /// <summary>
        /// Sets A focusable control
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // Multi-DP companies start on the criteria control's first focus target; others start
            // on its second.
            get { return Company.IsMultiDP ? this.crtNormalDateSlab.DefaultFocusableControl : this.crtNormalDateSlab.DefaultFocusableControl1; }
        }



        /// <summary>
        /// Interface Unimplemented Requirement
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {

            // The control supplies no Excel parameters.
            return null;
        }



        #endregion




    }
}
