/*
 * Collects and checks the criteria for RTA destat setup letters or rejection letters, with
 * windowType choosing which of the two every branch serves. It then sends the serialized parameter
 * object to the report service and turns the returned data into preview tabs, a PDF, a mail-merge
 * view or files in a folder the user picks. Three asynchronous service calls fetch the letter
 * data, the DRN number list and the RTA list. Their completion handlers are attached in the
 * constructor and detached in Dispose. The fetched RTA and DRN lists are cached and dropped when
 * the DP or date criteria change, so the next search fetches them again. SetCompanyInformation
 * must run before each request, because building the letters later reads the company it stores.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.XtraReports.UI;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.PrintFile;
using BelmeRa.Report.ReportConfiguration.Letters;
using BelmeRa.Report.Rpt.MainReports.Letters;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace BelmeRa.Report.Type.Letters
{
    public partial class RptRTADestatLetters : BaseControl, IBaseControl
    {
        #region Fields
        /// <summary>
        /// Company looked up by SetCompanyInformation; SetLetterParameters reads it and the RTA
        /// list report receives it, so it must be set before any report is built.
        /// </summary>
        private CompanySC currentCompanySC;
        /// <summary>
        /// Chooses between the setup and rejection variants everywhere: report key strings, tab
        /// titles, the XtraReport class and the mail-merge source key.
        /// </summary>
        private WindowType windowType;
        /// <summary>
        /// Service proxy for all three calls; its Completed events are subscribed in the
        /// constructor and removed in Dispose before the reference is dropped.
        /// </summary>
        private MainReportSrvClient RTADestatLevelsSrvClient;

        /// <summary>
        /// Copy of udsRTADetails.ActualRTAs taken when the user-defined grid is filled; the
        /// row-delete handler resets Metadata on its items, and the slider handler asks for
        /// confirmation when it has items.
        /// </summary>
        private List<SelectedRTASC> ActualRTAs;
        /// <summary>
        /// Captured from the sender in chkSlider_Loaded, so it is null until that event fires;
        /// GetRTA returns early while it is null.
        /// </summary>
        private CheckEdit chkNormalAdvancedSlider;
        /// <summary>
        /// Counter for preview tab captions: the first preview tab is "Preview 1", the next
        /// "Preview 2", and so on for the life of the control.
        /// </summary>
        private int DLenghtDays;

        private ReportParameters masterReportParameter;
        /// <summary>
        /// Setup or rejection tab key chosen in SetTopValue; ShowMailMerge hands it to the
        /// MailMergeViewer.
        /// </summary>
        private string _ReportKey;
        /// <summary>
        /// Report descriptors built by RptRTADestatLettersConfig in the letter-data handler;
        /// PrintReportResponses walks them and each ReportModel also receives the whole list.
        /// </summary>
        private List<ReportServiceResponse> reportResponses;
        /// <summary>
        /// Holds the one-shot handler for MyMessageHelper.Closed so the handler can unsubscribe
        /// itself; each new confirmation overwrites the reference.
        /// </summary>
        private EventHandler _MessageClosedHandler;
        /// <summary>
        /// First PrintAuthoriseSignNameSC in the letter-data result; while it is null,
        /// SetLetterParameters leaves the signatory parameters untouched.
        /// </summary>
        private PrintAuthoriseSignNameSC _AuthoriseSign;
        #endregion

        #region Constructor

        /// <summary>
        /// Completion handlers are attached before anything can start a service call, and the
        /// parameter object is created with the current firm number, which also becomes the
        /// DataContext for the XAML bindings.
        /// </summary>
        public RptRTADestatLetters(WindowType vWindowType)
        {
            InitializeComponent();
            
            RTADestatLevelsSrvClient = ServiceFactory.GetMainReportSrvClient();
            RTADestatLevelsSrvClient.GetRTADestatSetupAndRejectionLetterDataCompleted += _MainReportSrvClient_GetRTADestatSetupAndRejectionLetterDataCompleted;
            RTADestatLevelsSrvClient.GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted += _MainReportSrvClient_GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted;
            RTADestatLevelsSrvClient.GetRTAListForRTADestatSetupAndRejectionCompleted+= _MainReportSrvClient_GetRTAListForRTADestatSetupAndRejectionCompleted;
            windowType = vWindowType;
            // NFIRMNUMBER set here is what SetCompanyInformation later uses to find exactly one
            // company in Data.Companies.
            _RptRTADestatLettersParamSC = new RptRTADestatLettersParamSC { NFIRMNUMBER = Company.CurrentFirmNumber };

            // Each toolbar delegate returns false when validation stops the run and true once the
            // request has been sent.
            _RateCalcImportControl.Digital = DigitalButtonClicked;
            _ReportCriteria.ShowDigital = true;
            _RateCalcImportControl.Preview = PreviewButtonClicked;
            _RateCalcImportControl.Print = PrintButtonClicked;
            // The Word button uses the print path; what is produced is decided by REPORTOUTPUTTYPE
            // when the letter data arrives, not by which button was pressed.
            _RateCalcImportControl.Word = PrintButtonClicked;
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            _ReportCriteria.EditValueChanged += ReportCriteria_EditValueChanged;
            uDSControl1.OnRowDelete += UDSControl_OnRowDelete;

            //Method for Initializing/Disabling the Labels and SimpleSearchEdits
            SetActiveSearchPanel(true);
            // Attaches the user-defined grid handlers and its two columns before SetTopValue sets
            // the titles.
            InitializeUDSControl();
            // Runs after InitializeComponent because it writes to _ReportCriteria, which only
            // exists once the XAML has loaded.
            SetTopValue();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Backed by DataContext rather than a field, so the getter yields null if the DataContext
        /// holds any other type; Dispose sets it to null.
        /// </summary>
        public RptRTADestatLettersParamSC _RptRTADestatLettersParamSC
        {
            get { return base.DataContext as RptRTADestatLettersParamSC; }
            set { base.DataContext = value; }
        }

        #region for RTA DRN Search.

        /// <summary>
        /// Cached DRN list for the current firm and dates, stored only when a search-button fetch
        /// returns; null means the next search fetches it again.
        /// </summary>
        public List<RptRtaDrnSC> _DRNRTA { set; get; }

        #endregion

        /// <summary>
        /// RTA list last handed to udsRTADetails.FillRTA, with Metadata reset and sorted by RTA
        /// code.
        /// </summary>
        public List<SelectedRTASC> FilteredRTAs { set; get; }
        #endregion

        #region Local Methods

        /// <summary>
        /// Digital output path: the same checks as print and preview, plus the user-defined grid
        /// check and, in advanced mode, a non-empty RTA selection before the request is sent.
        /// </summary>
        private bool DigitalButtonClicked()
        {
            //1.Warning
            if (!MyValidationHelper.IsValid(this) | !MyValidationHelper.IsValid(uDSControl1.dgvUDSSearchView, this))
                return false;
            //2.Validation
            if (MyValidationHelper.IsValid(this))
            {
                if (CheckRTACriteria())
                {
                    // Reads the slider captured in chkSlider_Loaded; advanced mode means GetRTA
                    // has set RTAUDS, so an empty selection was already reported by
                    // CheckRTACriteria.
                    if (chkNormalAdvancedSlider.IsChecked.Value)
                    {
                        if (GetUDSRTACount() <= 0)
                            return false;
                    }
                    else
                        _RptRTADestatLettersParamSC.UDSClients = string.Empty;

                    // Must precede Previewbutton so the parameter object carries company data and
                    // currentCompanySC is ready for SetLetterParameters.
                    SetCompanyInformation();

                    Previewbutton();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the report key, tab header, hint and default file name for the two letter types;
        /// any other window type leaves them unchanged.
        /// </summary>
        private void SetTopValue()
        {
            if (windowType == WindowType.RTADESTATSETUPLETTER)
            {
                _ReportKey = "RTADestatSetupLetterTAB";
                TabHeader = "RTA Destat Setup Letter";
                TitleHint = "RTA Destat Setup Letter";
                _ReportCriteria.DefaultFileName = "RTADestatSetupLetter";
                _ReportCriteria.ShowWord = false;
            }
            if (windowType == WindowType.RTADESTATREJECTIONLETTER)
            {
                _ReportKey = "RTADestatRejectionLetterTAB";
                TabHeader = "RTA Destat Rejection Letter";
                TitleHint = "RTA Destat Rejection Letter";
                _ReportCriteria.DefaultFileName = "RTADestatRejectionLetter";
                _ReportCriteria.ShowWord = false;
            }
        }

        /// <summary>
        /// Same sequence as preview: validate, check the RTA and DRN ranges, load company data,
        /// then request the letter data.
        /// </summary>
        private bool PrintButtonClicked()
        {
            if (MyValidationHelper.IsValid(this))
            {
                if (CheckRTACriteria())
                {
                    SetCompanyInformation();
                    Previewbutton();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Preview path; apart from button wiring it is identical to PrintButtonClicked, and both
        /// end in one service request.
        /// </summary>
        private bool PreviewButtonClicked()
        {
            if (MyValidationHelper.IsValid(this))
            {
                if (CheckRTACriteria())
                {
                    SetCompanyInformation();
                    Previewbutton();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the number of user-defined RTAs and, as a side effect, writes their codes to
        /// UDSRTAs as a comma list, e.g. codes 12 and 40 give "12,40". Returns 0 without touching
        /// UDSRTAs when RTAUDS is off or the collection is null or empty.
        /// </summary>
        private int GetUDSRTACount()
        {
            int count = 0;
            if (_RptRTADestatLettersParamSC.RTAUDS)
            {
                if (uDSControl1.UDSRTACollection != null)
                {
                    if (uDSControl1.UDSRTACollection.Count > 0)
                    {
                        _RptRTADestatLettersParamSC.UDSRTAs = string.Format("{0}", string.Join(",", uDSControl1.UDSRTACollection.Select(u => u.NRTACODE).ToArray()));
                        return uDSControl1.UDSRTACollection.Count;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Loads company data into the parameter object; Single throws unless exactly one company
        /// matches the firm number.
        /// </summary>
        private void SetCompanyInformation()
        {
            currentCompanySC = Data.Companies.Single(c => c.NFIRMNUMBER == _RptRTADestatLettersParamSC.NFIRMNUMBER);
            _RptRTADestatLettersParamSC.SetCompany(currentCompanySC);
            // Company name and financial year come from Company.Current, not from the company
            // found above.
            _RptRTADestatLettersParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _RptRTADestatLettersParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            _RptRTADestatLettersParamSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress;

            // Only the exact value "Y" turns the run date and time on.
            _RptRTADestatLettersParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;
            // NSORTORDER 0 selects "OrderByANDTotalFolio"; any other value, e.g. 1, selects
            // "OrderByANDClientName".
            _RptRTADestatLettersParamSC.cSortAplha = _RptRTADestatLettersParamSC.NSORTORDER == 0 ? "OrderByANDTotalFolio" : "OrderByANDClientName";
        }

        /// <summary>
        /// Starts the letter-data request; IsLoading stays set until the completion handler clears
        /// it.
        /// </summary>
        private void Previewbutton()
        {
            try
            {
                // The RTA lists are cleared before serialization so they are not sent with the
                // request.
                _RptRTADestatLettersParamSC.ActualRTAs = null;
                _RptRTADestatLettersParamSC.FilteredRTAs = null;

                IsLoading = true;
                // Any window type other than the setup letter is sent with the rejection key.
                RTADestatLevelsSrvClient.GetRTADestatSetupAndRejectionLetterDataAsync(Decompressor.Serialize(_RptRTADestatLettersParamSC),
                     windowType == WindowType.RTADESTATSETUPLETTER ? "RTADestatSetupLetterTAB" : "RTADestatRejectionLetterTAB", null);
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }

        /// <summary>
        /// Switches between the normal range criteria and the user-defined RTA grid according to
        /// the slider. Both branches reset the selection to NONE with CODE and ALPHA off.
        /// </summary>
        private void GetRTA()
        {
            if (chkNormalAdvancedSlider == null)
                return;

            if (chkNormalAdvancedSlider.IsChecked.Value)
            {
                _RptRTADestatLettersParamSC.RTAUDS = true;
                _RptRTADestatLettersParamSC.NONE = true;
                _RptRTADestatLettersParamSC.CODE = false;
                _RptRTADestatLettersParamSC.ALPHA = false;

                // A new empty collection discards any earlier user-defined selection before the
                // grid enters edit mode.
                uDSControl1.UDSRTACollection = new ObservableCollection<SelectedRTASC>();
                uDSControl1.dgvUDSSearchView.BeginEditExtended();
                (Resources["UDSRTA"] as Storyboard).Begin();
            }
            else
            {
                _RptRTADestatLettersParamSC.RTAUDS = false;
                _RptRTADestatLettersParamSC.NONE = true;
                _RptRTADestatLettersParamSC.CODE = false;
                _RptRTADestatLettersParamSC.ALPHA = false;

                // Leaving advanced mode cancels any pending grid edit before the normal layout
                // storyboard runs.
                uDSControl1.dgvUDSSearchView.CancelEditExtended();
                (Resources["NormalRTA"] as Storyboard).Begin();
            }
        }

        /// <summary>
        /// True enables the RTA search edits and the control named "SearchPanelControl"; false
        /// disables both.
        /// </summary>
        private void SetActiveSearchPanel(bool Active)
        {
            udsRTADetails.DisableRTAs(Active);
            MyControlManager.IsEnabled(this, "SearchPanelControl", Active);
        }

        /// <summary>
        /// Runs the checks in order, and the first failure shows a message and returns false. DRN
        /// numbers: "100" to "" asks for To, and "200" to "150" is rejected because 150 &lt; 200.
        /// Both values must parse as Int64.
        /// </summary>
        private bool CheckRTACriteria()
        {
            if (_RptRTADestatLettersParamSC.RTAUDS)
            {
                if (GetUDSRTACount() <= 0)
                {
                    ShowInformation("Please select at least one RTA in the user defined selection.");
                    return false;
                }
            }
            else
                _RptRTADestatLettersParamSC.UDSRTAs = string.Empty;

            // True when exactly one of the two DRN fields is filled.
            if (!string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.cDrnNoFrom) && string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.cDrnNoTo) ||
                string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.cDrnNoFrom) && !string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.cDrnNoTo))
            {
                if (string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.cDrnNoFrom))
                    ShowInformation("Please enter DRN No. From.");
                else
                    ShowInformation("Please enter DRN No. To.");
                return false;
            }

            if (!string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.cDrnNoFrom))
            {
                if (!string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.cDrnNoTo))
                {
                    if (Convert.ToInt64(_RptRTADestatLettersParamSC.cDrnNoTo) < Convert.ToInt64(_RptRTADestatLettersParamSC.cDrnNoFrom))
                    {
                        ShowInformation("DRN No. From is greater than DRN No. To.");
                        return false;
                    }
                }
            }

            // Code range check applies only in code mode; a nullable id prints as an empty string
            // when null, which tells the two messages apart.
            if (_RptRTADestatLettersParamSC.RTACODE)
            {
                if ((_RptRTADestatLettersParamSC.NFROMRTAID == null && _RptRTADestatLettersParamSC.NTORTAID != null)
                    || (_RptRTADestatLettersParamSC.NFROMRTAID != null && _RptRTADestatLettersParamSC.NTORTAID == null))
                {
                    if (string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.NFROMRTAID.ToString()))
                        ShowInformation("Please enter From RTA Code.");
                    else
                        ShowInformation("Please enter To RTA.");
                    return false;
                }

                if (!string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.NFROMRTAID.ToString()))
                {
                    if (!string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.NTORTAID.ToString()))
                    {
                        // Lifted comparison on nullable ids; for example From 50 and To 20 is
                        // rejected.
                        if ((_RptRTADestatLettersParamSC.NTORTAID < _RptRTADestatLettersParamSC.NFROMRTAID) &&
                            (_RptRTADestatLettersParamSC.NTORTAID != null && _RptRTADestatLettersParamSC.NFROMRTAID != null))
                        {
                            ShowInformation("To RTA Code is less than From RTA Code.");
                            return false;
                        }
                    }
                }
            }

            // Name range check applies only in alphabetic mode and compares ordinally, so
            // uppercase sorts before lowercase: From "a" to "B" is rejected because 'B' (66) is
            // less than 'a' (97).
            if (_RptRTADestatLettersParamSC.RTAALPHA)
            {
                if ((_RptRTADestatLettersParamSC.CFROMRTANAME != null && _RptRTADestatLettersParamSC.CTORTANAME == null)
                    || (_RptRTADestatLettersParamSC.CFROMRTANAME == null && _RptRTADestatLettersParamSC.CTORTANAME != null))
                {
                    if (string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.CFROMRTANAME))
                        ShowInformation("Please enter From RTA Name.");
                    else
                        ShowInformation("Please enter To RTA.");
                    return false;
                }

                if (!string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.CFROMRTANAME))
                {
                    if (!string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.CTORTANAME))
                    {
                        if (string.Compare(_RptRTADestatLettersParamSC.CTORTANAME, _RptRTADestatLettersParamSC.CFROMRTANAME, StringComparison.Ordinal) < 0)
                        {
                            ShowInformation("To RTA Name does not match the From RTA Name range.");
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Field names and headers pair up by position: NRTACODE shows as "RTA Code" and CRTANAME
        /// as "RTA Name".
        /// </summary>
        private void InitializeUDSControl()
        {
            uDSControl1.chkUDS.EditValueChanged += new EditValueChangedEventHandler(chkUDS_EditValueChanged);
            uDSControl1.dgvUDSSearchView.PreviewKeyPressed += new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            uDSControl1.SetFieldNames(new string[] { "NRTACODE", "CRTANAME" });
            uDSControl1.SetColumnHeaders(new string[] { "RTA Code", "RTA Name" });
        }

        /// <summary>
        /// Counts rows in the grid's source with this code; a count above one means the code
        /// appears twice, so it reports a duplicate and returns true.
        /// </summary>
        private bool CheckAcCodeIsAlreadyExist(long selectedRTACode)
        {
            if (((ObservableCollection<SelectedRTASC>)uDSControl1.gridControllCode.ItemsSource).Count(c => c.NRTACODE == selectedRTACode) > 1)
            {
                ShowInformation("RTA already added.");
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up the DRN in the cache, and for the "TxtDrnNoTo" edit clears cDrnNoTo when the
        /// value is below cDrnNoFrom, e.g. To 90 with From 100. The result is false on every path,
        /// so its effect is the message and the reset.
        /// </summary>
        private bool CheckFilteredCodeIsAlreadyExist(long CFilteredRTACode, string Number)
        {
            if (_DRNRTA != null)
            {
                var fromRedumentRTA = _DRNRTA.Where(u => u.NFIRMNUMBER == _RptRTADestatLettersParamSC.NFIRMNUMBER && u.NDEMATREQUESTNUMBER == CFilteredRTACode).FirstOrDefault();
                if (fromRedumentRTA == null)
                {
                    return false;
                }
                else if (fromRedumentRTA.NDEMATREQUESTNUMBER <= 0)
                {
                    return false;
                }
            }

            if (CFilteredRTACode > 0)
            {
                if (Number == "TxtDrnNoTo")
                {
                    if (CFilteredRTACode < Convert.ToInt64(_RptRTADestatLettersParamSC.cDrnNoFrom))
                    {
                        ShowInformation("DRN No. From is greater than DRN No. To.");
                        _RptRTADestatLettersParamSC.cDrnNoTo = null;
                        return false;
                    }
                }
            }
            return false;

        }
        /// <summary>
        /// Orders the cached RTA list by name in alphabetic mode or by code in code mode. For the
        /// "chkUDS" caller in user-defined mode it hands the list to the grid; otherwise it fills
        /// the search edit named by name.
        /// </summary>
        private void FillRTA(string name)
        {
            if (_RptRTADestatLettersParamSC.RTAALPHA)
            {
                udsRTADetails.ActualRTAs = udsRTADetails.ActualRTAs.OrderBy(x => x.CRTANAME).ToList();
            }
            if (_RptRTADestatLettersParamSC.RTACODE)
            {
                udsRTADetails.ActualRTAs = udsRTADetails.ActualRTAs.OrderBy(x => x.NRTACODE).ToList();
            }
            if (_RptRTADestatLettersParamSC.RTAUDS)
            {
                // The user-defined grid receives the cached list itself, and ActualRTAs keeps a
                // reference to it for the row-delete and slider handlers.
                if (name == "chkUDS")
                {
                    ActualRTAs = udsRTADetails.ActualRTAs;
                    uDSControl1.FillSelectedRTA(ActualRTAs, name);
                    return;
                }
            }

            if (udsRTADetails.ActualRTAs != null)
            {
                // An empty but non-null list stops here with a message.
                if (udsRTADetails.ActualRTAs.Count == 0)
                {
                    ShowInformation("Please enter RTA.");
                    return;
                }
            }

            // ToList forces the lambda to run, so Metadata is set to false on every item before
            // the list is sorted by code.
            FilteredRTAs = udsRTADetails.ActualRTAs.Select(x => { x.Metadata = false; return x; }).ToList();
            FilteredRTAs = FilteredRTAs.OrderBy(x => x.NRTACODE).ToList();
            udsRTADetails.FillRTA(FilteredRTAs, name);
        }

        /// <summary>
        /// Fetches the RTA list once for the firm and date range; later calls reuse the cache. name
        /// travels as UserState so the completion handler can pass it back to FillRTA.
        /// </summary>
        private void OpenRTA(string name)
        {
            if (udsRTADetails.ActualRTAs == null)
            {
                IsLoading = true;
                RTADestatLevelsSrvClient.GetRTAListForRTADestatSetupAndRejectionAsync(_RptRTADestatLettersParamSC.NFIRMNUMBER, _RptRTADestatLettersParamSC.DFROMDATE, _RptRTADestatLettersParamSC.DTODATE,
                                                            (windowType == WindowType.RTADESTATSETUPLETTER ? "RTADestatSetupLetterTAB": "RTADestatRejectionLetterTAB"), name);
            }
            else
            {
                FillRTA(name);
            }
        }

        /// <summary>
        /// Builds one report per response: an RTA list response becomes a separate list report when
        /// IsRTALIST is set, and every other response becomes a letter report via ShowReport.
        /// folderPath is null except for image and Word output.
        /// </summary>
        private void PrintReportResponses(string folderPath = null)
        {
            foreach (ReportServiceResponse response in reportResponses)
            {
                if (response.Identity == ReportIdentity.RTALIST && _RptRTADestatLettersParamSC.IsRTALIST)
                {
                    ReportModel reportModel = new ReportModel();
                    // Title example: "RTA List - RTA Destat Setup Letter From <from date> To <to
                    // date>", with both dates formatted by Formatter.DateTimeFormat.
                    string reportTitle = string.Concat("RTA List - ", TabHeader.Trim(), " From ",
                        _RptRTADestatLettersParamSC.DFROMDATE.ToString(Formatter.DateTimeFormat), " To ",
                        _RptRTADestatLettersParamSC.DTODATE.ToString(Formatter.DateTimeFormat));
                    reportModel.CallXtraReportRTAlist(response.DataList as List<ReportRTAListSC>, folderPath, response.FileName, _RptRTADestatLettersParamSC,
                        currentCompanySC, this, reportResponses, _RptRTADestatLettersParamSC.REPORTOUTPUTTYPE, reportTitle);
                    continue;
                }
                ShowReport(response.DataList as List<RptRTADestatLettersSC>, folderPath, response.FileName);
            }
        }

        /// <summary>
        /// Creates the letter report for the window type and returns early for any other type. Only
        /// PREVIEW output adds a tab here and clears IsLoading.
        /// </summary>
        private void ShowReport(List<RptRTADestatLettersSC> listRTADestatLettersSC, string folderPath, string fileName = null)
        {
            XtraReport report = null;
            if (windowType == WindowType.RTADESTATSETUPLETTER)
                report = new RptRTADestatSetupLetter();
            else if (windowType == WindowType.RTADESTATREJECTIONLETTER)
                report = new RptRTADestatRejection();

            if (report == null)
                return;

            // Parameters are set before the ReportModel is constructed so the model sees the
            // populated report.
            SetLetterParameters(report, folderPath, fileName);

            ReportModel reportModel = new ReportModel(report, _RptRTADestatLettersParamSC.REPORTOUTPUTTYPE, listRTADestatLettersSC, this, reportResponses, null, null);
            if (_RptRTADestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
            {
                DLenghtDays = DLenghtDays + 1;
                AddTabItem(reportModel, "Preview " + DLenghtDays.ToString());
                IsLoading = false;
            }
        }

        /// <summary>
        /// Copies criteria and company details into named report parameters; each name must exist
        /// in the report class that receives it.
        /// </summary>
        private void SetLetterParameters(XtraReport report, string folderPath, string fileName)
        {
            report.Parameters["ParamSC"].Value = _RptRTADestatLettersParamSC;
            report.Parameters["FileName"].Value = fileName;
            report.Parameters["FilePath"].Value = folderPath;
            report.Parameters["bRunDateRunTime"].Value = _RptRTADestatLettersParamSC.bRunDateRunTime;
            report.Parameters["CADDRESS1"].Value = currentCompanySC.CADDRESS1.Trim();
            report.Parameters["CADDRESS2"].Value = currentCompanySC.CADDRESS2;
            report.Parameters["CADDRESS3"].Value = currentCompanySC.CADDRESS3;
            report.Parameters["CCOMPANYCITYSTATEPIN"].Value = currentCompanySC.CCOMPANYCITYSTATEPIN;
            report.Parameters["CCOMPANYNAME"].Value = currentCompanySC.CCOMPANYNAME.ToUpper();
            report.Parameters["CFOOTERCOMPANYNAME"].Value = currentCompanySC.CCOMPANYNAME.ToUpper();

            // Empty parts drop out: telephone "123", empty fax, email "a@b" and empty website give
            // "Tel : 123 Email : a@b ", with a trailing space.
            string telephone = currentCompanySC.CTELEPHONE.Trim() != "" ? "Tel : " + currentCompanySC.CTELEPHONE.Trim() + " " : "";
            string fax = currentCompanySC.CFAX.Trim() != "" ? "Fax : " + currentCompanySC.CFAX.Trim() + " " : "";
            string email = currentCompanySC.CEMAIL.Trim() != "" ? "Email : " + currentCompanySC.CEMAIL.Trim() + " " : "";
            string website = currentCompanySC.CWEBSITE.Trim() != "" ? "Website : " + currentCompanySC.CWEBSITE.Trim() : "";
            report.Parameters["CCONTACTDETAILS"].Value = telephone + fax + email + website;

            report.Parameters["DFROMDATE"].Value = _RptRTADestatLettersParamSC.DFROMDATE.ToString(Formatter.DateTimeFormat);
            report.Parameters["CPREPRINTED"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            report.Parameters["REPORTOUTPUTTYPE"].Value = _RptRTADestatLettersParamSC.REPORTOUTPUTTYPE.ToString();
            report.Parameters["CPANCIN"].Value = (currentCompanySC.CITPANNUMBER.Trim() != "" ? "PAN : " + currentCompanySC.CITPANNUMBER.Trim() + " " : "")
                + (currentCompanySC.CCIN.Trim() != "" ? "CIN : " + currentCompanySC.CCIN.Trim() + " " : "");

            string regdDate = Extensions.GetString(currentCompanySC.DSTREGDDATE.Date).Trim();
            // The default DateTime date, or an empty string, leaves the registration line blank
            // instead of printing "Regd. Date : 01/01/0001".
            report.Parameters["CREGDDATE"].Value = regdDate == string.Empty || regdDate == "01/01/0001" ? string.Empty : "Regd. Date : " + regdDate;

            report.Parameters["DTODATE"].Value = _RptRTADestatLettersParamSC.DTODATE.ToString(Formatter.DateTimeFormat);
            report.Parameters["NDPID"].Value = _RptRTADestatLettersParamSC.NDPID;
            // The same NReportTop value goes to "logoTopPadding" on the setup letter and to
            // "AssignedBottomMargin" on the rejection letter.
            report.Parameters[report is RptRTADestatSetupLetter ? "logoTopPadding" : "AssignedBottomMargin"].Value = Company.Parameters.NReportTop;
            report.Parameters["NSORTORDER"].Value = _RptRTADestatLettersParamSC.NSORTORDER;
            report.Parameters["NHTMLPASSWORD"].Value = Company.Parameters.NHTMLPASSWORD;
            report.Parameters["CFINANCIALYEAR"].Value = Company.Current.CFINANCIALYEAR;
            // The signatory comes from the last letter-data response; without one, these
            // parameters keep the report's defaults.
            if (_AuthoriseSign != null)
            {
                report.Parameters["CAUTHORISEDSIGNATORY"].Value = _AuthoriseSign.CAUTHORISEDSIGNATORY;
                report.Parameters["CPRINTSIGNATURE"].Value = _AuthoriseSign.CPRINTSIGNATURE;
            }
        }

        /// <summary>
        /// Shows the letter rows in a mail-merge tab, or a message when the result is null or
        /// empty.
        /// </summary>
        private void ShowMailMerge(ListContainer result)
        {
            if (result == null || result.Count == 0)
            {
                ShowInformation("No data available.");
                return;
            }

            List<RptRTADestatLettersSC> listRTADestatLettersSC = null;
            MailMergeViewer mailMergeViewer = new MailMergeViewer(_ReportKey);
            if (windowType == WindowType.RTADESTATREJECTIONLETTER)
                listRTADestatLettersSC = result.GetSourceOfKey("RTADestatRejectionLetterTAB") as List<RptRTADestatLettersSC>;
            else if (windowType == WindowType.RTADESTATSETUPLETTER)
                listRTADestatLettersSC = result.GetSourceOfKey("RTADestatSetupLetterTAB") as List<RptRTADestatLettersSC>;

            mailMergeViewer.ShowDetails = true;
            mailMergeViewer.ListFileName = "RTAList";
            mailMergeViewer.ShowClientList = _RptRTADestatLettersParamSC.IsRTALIST;
            mailMergeViewer.SetItemSource(listRTADestatLettersSC, true);
            // The client list keeps the first row per INDEX, so rows with INDEX 1, 1 and 2 give
            // two entries.
            mailMergeViewer.SetItemSourceClientList(listRTADestatLettersSC.GroupBy(l => l.INDEX).Select(g => g.First()).ToList());
            AddTabItem(mailMergeViewer, windowType == WindowType.RTADESTATREJECTIONLETTER ? "RTA Destat Rejection Letters" : "RTA Destat Setup Letters");
        }

        /// <summary>
        /// Requests every DRN number in the date range (null number filter). Item2 = true in the
        /// tuple marks a search-button fetch, so FillDRN caches the list and opens the search
        /// panel.
        /// </summary>
        private void GetDRNNumberList(bool IsFrom, string Number)
        {
            IsLoading = true;
            Tuple<string, bool> Tuple = new Tuple<string, bool>(Number, true);

            RTADestatLevelsSrvClient.GetDRNNoListForRTADestatSetupAndRejectionLettersAsync(_RptRTADestatLettersParamSC.NFIRMNUMBER, _RptRTADestatLettersParamSC.DFROMDATE, 
                    _RptRTADestatLettersParamSC.DTODATE, null, (windowType == WindowType.RTADESTATSETUPLETTER ? "RTADestatSetupLetterTAB": "RTADestatRejectionLetterTAB"), Tuple);
        }

        /// <summary>
        /// Stores the fetched RTA list as the cache on udsRTADetails, passing the field by ref so
        /// SetRTAtList can replace it, then fills the control named by the UserState string.
        /// </summary>
        private void _MainReportSrvClient_GetRTAListForRTADestatSetupAndRejectionCompleted(object sender, GetRTAListForRTADestatSetupAndRejectionCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var Param = e.UserState as string;

            udsRTADetails.ActualRTAs = Decompressor.DeSerialize<List<SelectedRTASC>>(e.Result);
            uDSControl1.SetRTAtList(ref udsRTADetails.ActualRTAs);

            if (udsRTADetails.ActualRTAs != null)
                FillRTA(Param);
            else
                ShowInformation("No data available.");
        }

        /// <summary>
        /// Dispatches on REPORTOUTPUTTYPE once the letter data arrives: PDF asks for confirmation
        /// and a file, MAILMERGE opens the mail-merge tab, and everything else builds report
        /// responses, asking for a folder first for image or Word output.
        /// </summary>
        void _MainReportSrvClient_GetRTADestatSetupAndRejectionLetterDataCompleted(object sender, GetRTADestatSetupAndRejectionLetterDataCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var result = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<RptRTADestatLettersSC> listRTADestatLettersSC = null;
                if (result != null)
                {
                    PrintingLetters printingLetters = new PrintingLetters();

                    if (windowType == WindowType.RTADESTATSETUPLETTER)
                        listRTADestatLettersSC = result.GetSourceOfKey("RTADestatSetupLetterTAB") as List<RptRTADestatLettersSC>;
                    else
                        listRTADestatLettersSC = result.GetSourceOfKey("RTADestatRejectionLetterTAB") as List<RptRTADestatLettersSC>;

                    _AuthoriseSign = result.GetSourceOfType<PrintAuthoriseSignNameSC>(0);

                    if (_RptRTADestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                    {
                        // The handler unsubscribes first so it runs once per confirmation;
                        // answering no leaves nothing running.
                        _MessageClosedHandler = (cb, c) =>
                        {
                            MyMessageHelper.Closed -= _MessageClosedHandler;
                            _MessageClosedHandler = null;
                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                SaveFileDialog saveFileDialog = new SaveFileDialog { FileName = _RptRTADestatLettersParamSC.CFILENAME };
                                saveFileDialog.Filter = "PDF Files (*.pdf)|*.pdf |All Files (*.*)|*.*";
                                if (saveFileDialog.ShowDialog() == true)
                                {
                                    saveFileDialog.DefaultExt = ".pdf";
                                    Stream streamResult = saveFileDialog.OpenFile();
                                    // Progress tops out at the letter count, and the writer's
                                    // progress events move the bar until its background worker
                                    // completes.
                                    PrintLoader printLoaderObj = new PrintLoader
                                    {
                                        ProgressMaximum = listRTADestatLettersSC.Count
                                    };
                                    AddTabItem(printLoaderObj, printLoaderObj.ReportTabHeader);
                                    printingLetters.WritingProgress += (src, res) =>
                                    {
                                        printLoaderObj.ProgressValue = res.ProgressPercentage;
                                    };
                                    printingLetters.backgroundworker.RunWorkerCompleted += (src, res) =>
                                    {
                                        printLoaderObj.ProgressVisibility = false;
                                    };

                                    printingLetters.ShowDestatRTALettersSaveBox(listRTADestatLettersSC, streamResult, _RptRTADestatLettersParamSC.CFILENAME, _RptRTADestatLettersParamSC, windowType.ToString());
                                    return;
                                }
                                // Reached when the save dialog is cancelled.
                                IsLoading = false;
                            }
                        };
                        MyMessageHelper.Closed += _MessageClosedHandler;
                        MyMessageBox myMessageBox = MyMessageHelper.ShowConfirmation("Do You Want To View "
                            + (windowType == WindowType.RTADESTATSETUPLETTER ? "RTA Destat Setup Letters" : "RTA Destat Rejection Letters") + " As PDF");
                    }
                    else if (_RptRTADestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.MAILMERGE)
                    {
                        ShowMailMerge(result);
                    }
                    else
                    {
                        RptRTADestatLettersConfig lettersConfig = new RptRTADestatLettersConfig();
                        reportResponses = lettersConfig.RTADestatSetupAndRejectionLetterReportConfiguration(listRTADestatLettersSC, _RptRTADestatLettersParamSC);
                        string extractPath = string.Empty;
                        if (_RptRTADestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.IMAGE || _RptRTADestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.WORD)
                        {
                            // Suggested name is CFILENAME plus a timestamp, e.g.
                            // "Letters_<stamp>.pdf"; the chosen path decides the output folder
                            // below.
                            SaveFileDialog saveFileDialog = new SaveFileDialog()
                            {
                                FileName = string.Format("{0}_{1}.pdf", _RptRTADestatLettersParamSC.CFILENAME, DateTime.Now.ToString("yyyyMMdd_HHmmss"))
                            };
                            if (saveFileDialog.ShowDialog().GetValueOrDefault())
                            {
                                // A path that is neither a file nor a directory is created as a
                                // directory under that full name. An existing file yields its
                                // directory, and an existing directory is used as is.
                                if (!Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                                {
                                    Directory.CreateDirectory(saveFileDialog.FileName);
                                    extractPath = saveFileDialog.FileName;
                                }
                                else
                                    extractPath = System.IO.File.Exists(saveFileDialog.FileName) ? Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
                                PrintReportResponses(extractPath);
                            }
                        }
                        else
                        {
                            PrintReportResponses(null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the first List&lt;RptRtaDrnSC&gt; from the returned container and routes it
        /// through the tuple sent with the request: the edit name and whether the call came from
        /// the search button.
        /// </summary>
        private void _MainReportSrvClient_GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted(object sender, GetDRNNoListForRTADestatSetupAndRejectionLettersCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                List<RptRtaDrnSC> _ListRptRtaDrnSC = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<RptRtaDrnSC>>(0);

                Tuple<string, bool> TUP = (Tuple<string, bool>)e.UserState;
                FillDRN(_ListRptRtaDrnSC, TUP);
            }
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// Returns the plural title for the window type and also sets TabHeader to it; any other
        /// type returns an empty string.
        /// </summary>
        public string GetTitle()
        {
            string reportTitle = string.Empty;

            switch (windowType)
            {
                case WindowType.RTADESTATSETUPLETTER:
                    TabHeader = "RTA Destat Setup Letters";
                    reportTitle = "RTA Destat Setup Letters";
                    break;
                case WindowType.RTADESTATREJECTIONLETTER:
                    TabHeader = "RTA Destat Rejection Letters";
                    reportTitle = "RTA Destat Rejection Letters";
                    break;
                default:
                    break;
            }
            return reportTitle;
        }

        /// <summary>
        /// Aborts any pending service call, detaches every handler, then drops references to the
        /// parameter object, caches and child controls.
        /// </summary>
        public void Dispose()
        {
            if (RTADestatLevelsSrvClient != null)
            {
                RTADestatLevelsSrvClient.Abort();
                RTADestatLevelsSrvClient.GetRTADestatSetupAndRejectionLetterDataCompleted -= _MainReportSrvClient_GetRTADestatSetupAndRejectionLetterDataCompleted;
                RTADestatLevelsSrvClient.GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted -= _MainReportSrvClient_GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted;
                RTADestatLevelsSrvClient.GetRTAListForRTADestatSetupAndRejectionCompleted -= _MainReportSrvClient_GetRTAListForRTADestatSetupAndRejectionCompleted;
                RTADestatLevelsSrvClient = null;
            }

            uDSControl1.chkUDS.EditValueChanged -= new EditValueChangedEventHandler(chkUDS_EditValueChanged);
            uDSControl1.OnRowDelete -= UDSControl_OnRowDelete;
            uDSControl1.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            chkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            uDSControl1.RTASearchClicked -= UDSControl_RTASearchClicked;
            udsRTADetails.SearchClicked -= RTADetails_SearchClicked;
            TxtDrnNoFrom.SearchClicked -= TxtDRNNo_SearchClicked;
            TxtDrnNoTo.SearchClicked -= TxtDRNNo_SearchClicked;
            TxtDrnNoFrom.Validate -= TxtDRNNo_Validate;
            TxtDrnNoTo.Validate -= TxtDRNNo_Validate;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            _ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;

            _RptRTADestatLettersParamSC = null;
            FilteredRTAs = null;
            _DRNRTA = null;
            currentCompanySC = null;
            ActualRTAs = null;
            chkNormalAdvancedSlider = null;
            masterReportParameter = null;
            reportResponses = null;
            _ReportCriteria = null;
            _RateCalcImportControl = null;
            TxtDrnNoFrom = null;
            TxtDrnNoTo = null;
            chkUDS = null;
            udsRTADetails = null;
            uDSControl1 = null;
            _ReportKey = null;
            RTAIsINAddressLayout = null;
            lytDrnNoFrom = null;
            lytDrnNoTo = null;
            RptDRNRTAInformation = null;
            ReportLayout = null;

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
            // Not Need To Implement
        }

        public Control DefaultFocusableControl
        {
            get { return Company.IsMultiDP ? _ReportCriteria.dpComboEdit : _ReportCriteria.dpComboEdit; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
        #region Events Methods
        /// <summary>
        /// A non-empty change to the DP or dates invalidates every cached RTA and DRN list, since
        /// they were fetched for the old firm and date range.
        /// </summary>
        void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    udsRTADetails.ActualRTAs = null;
                    FilteredRTAs = null;
                    ActualRTAs = null;
                    _DRNRTA = null;
                }
            }
        }

        /// <summary>
        /// Turning on user-defined selection loads or reuses the RTA list for the grid; turning it
        /// off checks NONE on the RTA details control.
        /// </summary>
        void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    if (udsRTADetails.ActualRTAs == null)
                        OpenRTA("chkUDS");
                    else
                        FillRTA("chkUDS");
                }
                else
                    udsRTADetails.chkNONE.IsChecked = true;
            }
        }

        /// <summary>
        /// When a grid row is removed, the matching RTAs in ActualRTAs get Metadata reset to false.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                var selectedRow = e.Row as SelectedRTASC;
                if (ActualRTAs != null)
                {
                    ActualRTAs.Where(c => c.NRTACODE == selectedRow.NRTACODE).ToList().ForEach(t => t.Metadata = false);
                }
            }
        }

        /// <summary>
        /// F2 in the RTA code column opens the RTA list for the grid; it does nothing when no row
        /// has focus (handle below zero).
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (uDSControl1.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }

            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (uDSControl1.gridControllCode.CurrentColumn.FieldName == "NRTACODE")
                {
                    OpenRTA("chkUDS");
                }
            }
        }

        #region Active SimpleButton Control
        /// <summary>
        /// Captures the slider once and removes the Loaded handler so that reloading the control
        /// does not attach the change handler twice.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            chkNormalAdvancedSlider = (CheckEdit)sender;
            chkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            chkNormalAdvancedSlider.IsEnabled = true;
            chkNormalAdvancedSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// Before switching mode it asks for confirmation if client criteria are filled or RTAs are
        /// selected; with neither, it switches at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;

            chkNormalAdvancedSlider = (CheckEdit)sender;

            if (!string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.CTOCLIENTID) ||
                         !string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.CFROMCLIENTID) ||
                         !string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.CTOCLIENTNAME) ||
                         !string.IsNullOrWhiteSpace(_RptRTADestatLettersParamSC.CFROMCLIENTNAME))
            {
                _MessageClosedHandler = _MyMessageHelper_Closed;
                AppControls.MyMessageHelper.Closed += _MessageClosedHandler;
                AppControls.MyMessageBox myMessageBox = AppControls.MyMessageHelper.ShowConfirmation("The client criteria will be cleared. Do you want to continue?");
            }
            else
            {
                if (ActualRTAs != null && ActualRTAs.Count > 0)
                {
                    // On refusal the slider is set back with its handler detached, so the
                    // programmatic change does not re-enter this method.
                    _MessageClosedHandler = (src, res) =>
                    {
                        AppControls.MyMessageHelper.Closed -= _MessageClosedHandler;
                        _MessageClosedHandler = null;
                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            _RptRTADestatLettersParamSC.UDSClients = string.Empty;
                            GetRTA();
                        }
                        else
                        {
                            chkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                            chkNormalAdvancedSlider.IsChecked = true;
                            chkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                            return;
                        }
                    };
                    AppControls.MyMessageHelper.Closed += _MessageClosedHandler;
                    AppControls.MyMessageBox myMessageBox = AppControls.MyMessageHelper.ShowConfirmation("The selected RTAs will be cleared. Do you want to continue?");
                }
                else
                    GetRTA();
            }
        }

        /// <summary>
        /// Confirmation for clearing client criteria: yes switches mode and clears and deactivates
        /// the RTA details; no unchecks the slider with the change handler detached.
        /// </summary>
        void _MyMessageHelper_Closed(object sender, EventArgs e)
        {
            AppControls.MyMessageHelper.Closed -= _MessageClosedHandler;
            _MessageClosedHandler = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                GetRTA();
                udsRTADetails.ClearAll();
                udsRTADetails.IsActive(false);
            }
            else
            {
                chkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                chkNormalAdvancedSlider.IsChecked = false;
                chkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                return;
            }
        }
        #endregion

        /// <summary>
        /// The grid's RTA search always opens the list for the user-defined selection.
        /// </summary>
        void UDSControl_RTASearchClicked(object sender, RTAIDSearchedArg e)
        {
            OpenRTA("chkUDS");
        }

        void RTADetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The edit's Name tells FillRTA which search edit to fill.
            OpenRTA(((MySimpleSearchEdit)sender).Name);
        }

        /// <summary>
        /// Copies the chosen DRN number into the From or To field, using e.Identity as the edit
        /// name; other identities and rows of other types are ignored.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null || e.Identity == null) return;

            RptRtaDrnSC msc = e.GridSelectedItem as RptRtaDrnSC;
            if (msc != null && Convert.ToString(e.Identity) == "TxtDrnNoFrom")
                _RptRTADestatLettersParamSC.cDrnNoFrom = Convert.ToString(msc.NDEMATREQUESTNUMBER);
            if (msc != null && Convert.ToString(e.Identity) == "TxtDrnNoTo")
                _RptRTADestatLettersParamSC.cDrnNoTo = Convert.ToString(msc.NDEMATREQUESTNUMBER);
        }

        /// <summary>
        /// The first search fetches the DRN list, and later searches open the panel on the cached
        /// list.
        /// </summary>
        void TxtDRNNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_DRNRTA == null)
                GetDRNNumberList(true, ((MySimpleSearchEdit)sender).Name);
            else
                DoDRN(_DRNRTA, ((MySimpleSearchEdit)sender).Name);
        }

        /// <summary>
        /// On lost focus or Enter, a typed DRN number is matched against the cache, which fills the
        /// field or clears it with a message. Without a cache, the service is asked for that number
        /// with Item2 = false.
        /// </summary>
        void TxtDRNNo_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (_DRNRTA != null)
                    {
                        var fromRedumentRTA = _DRNRTA.Where(ce => ce.NDEMATREQUESTNUMBER == Convert.ToUInt32(e.Value)).FirstOrDefault();
                        if (((MySimpleSearchEdit)sender).Name == "TxtDrnNoFrom")
                        {
                            FillDRN(fromRedumentRTA);
                            if (fromRedumentRTA == null)
                            {
                                ShowInformation("DRN No. not found.");
                            }
                        }
                        else if (((MySimpleSearchEdit)sender).Name == "TxtDrnNoTo")
                        {
                            ToDRNFill(fromRedumentRTA);
                            if (fromRedumentRTA == null)
                            {
                                ShowInformation("DRN No. not found.");
                            }
                        }
                    }
                    else
                    {
                        IsLoading = true;
                        Tuple<string, bool> Tuple = new Tuple<string, bool>(((MySimpleSearchEdit)sender).Name, false);

                        RTADestatLevelsSrvClient.GetDRNNoListForRTADestatSetupAndRejectionLettersAsync(_RptRTADestatLettersParamSC.NFIRMNUMBER,
                            _RptRTADestatLettersParamSC.DFROMDATE, _RptRTADestatLettersParamSC.DTODATE, Convert.ToInt64(e.Value),
                            (windowType == WindowType.RTADESTATSETUPLETTER ? "RTADestatSetupLetterTAB" : "RTADestatRejectionLetterTAB"), Tuple);
                    }
                }
            }
        }

        /// <summary>
        /// Item2 true: cache the whole list and show it for picking. Otherwise it answers a typed
        /// value: several matches open the panel, none clears the field with a message, and exactly
        /// one fills it. The cache is not stored on this path.
        /// </summary>
        private void FillDRN(List<RptRtaDrnSC> ListRptRtaDrnSC, Tuple<string, bool> TUP)
        {
            if (TUP.Item2)
            {
                _DRNRTA = ListRptRtaDrnSC;
                DoDRN(_DRNRTA, TUP.Item1);
                return;
            }

            if (TUP.Item1 == "TxtDrnNoFrom")
            {
                if (ListRptRtaDrnSC != null && ListRptRtaDrnSC.Count > 1)
                {
                    DoDRN(ListRptRtaDrnSC, TUP.Item1);
                    return;
                }
                if (ListRptRtaDrnSC == null || ListRptRtaDrnSC.Count == 0)
                {
                    FillDRN(null);
                    // For the From field, focus returns to TxtDrnNoFrom after the message.
                    ShowInformation("No data available.", () => BaseControl.SetFocus(TxtDrnNoFrom));
                    return;
                }
                FillDRN(ListRptRtaDrnSC[0]);
                return;
            }

            if (ListRptRtaDrnSC != null && ListRptRtaDrnSC.Count > 1)
            {
                DoDRN(ListRptRtaDrnSC, TUP.Item1);
                return;
            }
            if (ListRptRtaDrnSC == null || ListRptRtaDrnSC.Count == 0)
            {
                ShowInformation("No data available.");
                ToDRNFill(null);
                return;
            }
            ToDRNFill(ListRptRtaDrnSC[0]);
        }

        /// <summary>
        /// The edit name goes in as title; SearchPanel_RowSearchedClicked expects e.Identity to be
        /// that name.
        /// </summary>
        private void DoDRN(IList DrnList, string title)
        {
            SearchPanel.Initialize(DrnList, title);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// A null row clears the From DRN, so a failed lookup leaves the field empty.
        /// </summary>
        private void FillDRN(RptRtaDrnSC msc)
        {
            if (msc != null)
            {
                _RptRTADestatLettersParamSC.cDrnNoFrom = Convert.ToString(msc.NDEMATREQUESTNUMBER);
            }
            else
            {
                _RptRTADestatLettersParamSC.cDrnNoFrom = null;
            }
        }

        /// <summary>
        /// Same as FillDRN for the To field: a null row clears cDrnNoTo.
        /// </summary>
        private void ToDRNFill(RptRtaDrnSC msc)
        {
            if (msc != null)
            {
                _RptRTADestatLettersParamSC.cDrnNoTo = Convert.ToString(msc.NDEMATREQUESTNUMBER);
            }
            else
            {
                _RptRTADestatLettersParamSC.cDrnNoTo = null;
            }
        }
        #endregion
    }
}
