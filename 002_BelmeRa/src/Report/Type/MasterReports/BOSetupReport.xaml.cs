/*
 * Collects the criteria for a BO setup report, validates them and asks the report service for the
 * report data. It then turns the result into Excel output or report previews. The criteria object
 * `RBoSetupMasterSC` is the control's DataContext, and every step reads and writes it. Preview and
 * Print run validation, then `SetCriteria`, then `LoadReportData`, and the answer arrives in
 * `MainReport_GetBoSetupDataPrintCompleted`. Client lists are fetched from the service once, kept
 * in `clientDetails.ActualClients`, and filtered locally on later searches. A slider switches to a
 * UDS mode, where the user enters individual BO IDs in a grid instead of giving client ranges.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using AppControls;
using DevExpress.Xpf.Editors;

using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.ReportConfiguration;
using BelmeRa.Report.Rpt.MainReports.MasterReports;
using BelmeRa.Report.Type.MasterReports;

namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for BOSetupReport.xaml
    /// </summary>
    public partial class BOSetupReport : BaseControl, IBaseControl
    {
        #region Variables
        /// <summary>
        /// Numbers the screen tabs that `PreparePreview` opens; it is reset to 0 at the start of
        /// each `PreparePreview` call and incremented once, so every tab title ends in 1.
        /// </summary>
        private int _count;
        /// <summary>
        /// Set by `SetCriteria` from the company whose firm number matches the criteria;
        /// `PreparePreview` reads its contact fields for the footers, so `SetCriteria` must run
        /// before any preview is built.
        /// </summary>
        private CompanySC _currentCompany;
        /// <summary>
        /// The slider check edit, captured in `chkSlider_Loaded`; it stays null until the slider
        /// has loaded, and `SwitchMainTab` does nothing while it is null.
        /// </summary>
        private CheckEdit _Chk1;
        /// <summary>
        /// Check edit found through `_Chk1`'s name scope in `SelectionChecked`;
        /// `SelectionUnchecked` re-enables it, so it must have been set by an earlier Checked
        /// event.
        /// </summary>
        private CheckEdit _Chk2;
        /// <summary>
        /// Clients filtered for UDS mode when the search starts from the main tab; the slider
        /// confirmation and the UDS row delete handler both read it.
        /// </summary>
        private List<SelectedClientSC> _BOSetupClients;
        #endregion
        #region Variables
        private string tab = string.Empty;
        /// <summary>
        /// Report responses built by `BoSetupConfig`; `GenerateAndOpenReport` walks them and
        /// `PreparePreview` hands the whole list to each `ReportModel`.
        /// </summary>
        private List<ReportServiceResponse> _RptRespose;
        private List<SelectedClientSC> _revFilteredClient;
        /// <summary>
        /// Client status rows for the status combo, with an added "All" row at index 0.
        /// </summary>
        private List<ReportBoSetupMasterSC> _reportBoSetupClientStatus;
        private ReportParameters _RPT;
        /// <summary>
        /// Service client whose completion events are wired in `BindEvents`; `Dispose` aborts it
        /// and removes those handlers.
        /// </summary>
        private MainReportRef.MainReportSrvClient _MainReportSrvClient;
        #endregion        
        #region Constructor

        /// <summary>
        /// Overwritten by each `Filter` call and then narrowed, re-sorted and handed to the client
        /// details control by `FilterClient`.
        /// </summary>
        public List<SelectedClientSC> FilteredClients
        {
            get { return _revFilteredClient; }
            set { _revFilteredClient = value; }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="BOSetupReport"/> class.
        /// </summary>
        public BOSetupReport()
        {
            // The criteria object becomes the DataContext, so the XAML bindings edit it directly;
            // it starts with the current firm number.
            InitializeComponent();
            RBoSetupMasterSC = new RBoSetupMasterSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber
            };
            // The client must exist before `BindEvents` and `BindComboBox`, because both use it.
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            BindEvents();
            // The import control calls these delegates; false means the action stopped at
            // validation.
            btnImport.Preview = BtnPreview_Click;
            btnImport.Print = BtnPrint_Click;
            btnImport.Screen = BtnScreenClick;

            branchFamily.EditValueChanged += (BranchFamily_EditValueChanged);

            this.ucUDSControl.OnRowDelete += (this.UDSControl_OnRowDelete);
            // Both radio buttons share one handler, which tells them apart by control name.
            this.clientDetails.Rad_Select_OPTIONS.Checked += (SelectionChecked);
            this.clientDetails.Rad_Select_CLIENTDOB.Checked += (SelectionChecked);
            this.clientDetails.Rad_Select_OPTIONS.Unchecked += (SelectionUnchecked);
            this.clientDetails.Rad_Select_CLIENTDOB.Unchecked += (SelectionUnchecked);
            this.cmbClientStatus.SelectionChanged += (cmbClientStatus_SelectionChanged);

            // Wires the UDS grid before the status list request starts, whose result fills the
            // status combo asynchronously.
            this.InitializeUDSControl();
            this.BindComboBox();
        }
        #endregion

        #region Property

        /// <summary>
        /// Gets or sets the report BO setup master SC.
        /// </summary>
        /// <value>
        /// The report BO setup master SC.
        /// </value>
        public RBoSetupMasterSC RBoSetupMasterSC
        {
            // Yields null when the DataContext is not an `RBoSetupMasterSC`, for example after
            // `Dispose` has cleared it.
            get { return DataContext as RBoSetupMasterSC; }
            set { DataContext = value; }
        }
        #endregion
        #region Method

        /// <summary>
        /// Handles the Preview action of the import control.
        /// </summary>
        private bool BtnPreview_Click()
        {
            // Three checks run in order: the form validation, then the from/to client ranges,
            // then, in UDS mode only, at least one BO ID in the grid.
            bool IsValid = MyValidationHelper.IsValid(this);

            if (IsValid)
            {
                if (ClientValidation())
                {
                    if (RBoSetupMasterSC.UDS)
                    {
                        // `BindIDs` returns the number of grid rows; 0 in UDS mode means no IDs
                        // were entered, so the request is not sent.
                        if (BindIDs() <= 0)
                        {
                            this.ShowInformation(A.cfe94212e3(37));  //UDS Should Not Empty! 
                            return false;
                        }
                    }
                    else
                    {
                        // Clears IDs left from an earlier UDS run, so they are not serialized into
                        // a non-UDS request.
                        RBoSetupMasterSC.UDSClients = string.Empty;
                    }
                    // `SetCriteria` must run first, because `LoadReportData` serializes the
                    // criteria as they stand, including company details and sort order.
                    SetCriteria();
                    LoadReportData();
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
            // True only means the request was sent; the report itself is built later, in the
            // completion handler.
            return IsValid;
        }

        /// <summary>
        /// Handles the Print action of the import control.
        /// </summary>
        private bool BtnPrint_Click()
        {
            // Same path as Preview; the report output type chosen in the criteria decides what the
            // completion handler produces.
            bool IsValid = MyValidationHelper.IsValid(this);
            if (IsValid)
            {
                if (ClientValidation())
                {
                    if (RBoSetupMasterSC.UDS)
                    {
                        if (BindIDs() <= 0)
                        {
                            this.ShowInformation(A.cfe94212e3(37));  //UDS Should Not Empty! 
                            return false;
                        }
                    }
                    else
                    {
                        RBoSetupMasterSC.UDSClients = string.Empty;
                    }
                    this.IsLoading = true;
                    SetCriteria();
                    LoadReportData();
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
            return IsValid;
        }

        /// <summary>
        /// Screens the click.
        /// </summary>
        private bool BtnScreenClick()
        {
            // The minor-to-major screen gets a clone of the criteria, so its edits do not reach
            // this control's DataContext.
            ClientMinorToMajorScreen x = new ClientMinorToMajorScreen((RBoSetupMasterSC).Clone() as RBoSetupMasterSC);
            DevExpress.Xpf.Core.DXTabItem tab = AddTabItem(x, "Change Client From MINOR TO MAJOR");
            return true;
        }
        /// <summary>
        /// Binds the events.
        /// </summary>
        private void BindEvents()
        {
            // All three service calls are asynchronous; these handlers receive their results on
            // completion.
            _MainReportSrvClient.GetBoSetupDataPrintCompleted += new System.EventHandler<BelmeRa.MainReportRef.GetBoSetupDataPrintCompletedEventArgs>(MainReport_GetBoSetupDataPrintCompleted);
            _MainReportSrvClient.GetBoSetupSingleCompleted += new System.EventHandler<BelmeRa.MainReportRef.GetBoSetupSingleCompletedEventArgs>(MainReport_GetBoSetupSingleCompleted);
            _MainReportSrvClient.GetBoSetupClientStatusListCompleted += new System.EventHandler<BelmeRa.MainReportRef.GetBoSetupClientStatusListCompletedEventArgs>(MainReport_GetBoSetupClientStatusListCompleted);
        }

        /// <summary>
        /// Requests the report data from the service.
        /// </summary>
        private void LoadReportData()
        {
            this.IsLoading = true;
            // The criteria are serialized into the request; no user state is passed, so the
            // completion handler works only from the current criteria.
            _MainReportSrvClient.GetBoSetupDataPrintAsync(Decompressor.Serialize(RBoSetupMasterSC), null);
        }

        /// <summary>
        /// Binds the UDS client IDs into the criteria.
        /// </summary>
        /// <returns>The number of UDS clients.</returns>
        private int BindIDs()
        {
            // Joins the grid's BO IDs with commas: grid rows "A1" and "B2" give UDSClients "A1,B2"
            // and a return of 2. With no rows, UDSClients is left unchanged and the method returns
            // 0.
            if (RBoSetupMasterSC.UDS)
            {
                if (ucUDSControl.UDSClientCollection.Count > 0)
                {
                    RBoSetupMasterSC.UDSClients = string.Format("{0}", string.Join(",", ucUDSControl.UDSClientCollection.Select(c => c.cClientBoId).ToArray()));
                }
                return ucUDSControl.UDSClientCollection.Count;
            }
            return 0;
        }
        #endregion

        /// <summary>
        /// Handles the GetBoSetupDataPrintCompleted event of the MainReport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="BelmeRa.MainReportRef.GetBoSetupDataPrintCompletedEventArgs"/> instance containing the event data.</param>
        private void MainReport_GetBoSetupDataPrintCompleted(object sender, BelmeRa.MainReportRef.GetBoSetupDataPrintCompletedEventArgs e)
        {
            // Loading is cleared before the error check, so the busy state ends on failure as
            // well.
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The result is a serialized `ListContainer` whose first source is the list of report
            // rows.
            var serObj = Decompressor.DeSerialize<ListContainer>(e.Result);

            // Printer output skips the report configuration: after a confirmation, the user picks
            // an .xlsx file and `PrintMaster` writes all container items into it.
            if (RBoSetupMasterSC.REPORTOUTPUTTYPE == ReportOutputType.Printer)
            {
                // The handler unsubscribes itself and clears the shared field on the first close,
                // so it acts once per confirmation; it uses the same field as the slider
                // confirmations.
                _msgHandlerSlider = (src, res) =>
                {
                    MyMessageHelper.Closed -= _msgHandlerSlider;
                    _msgHandlerSlider = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        Stream saveFileName = null;
                        var dialog = new Microsoft.Win32.SaveFileDialog() { FileName = RBoSetupMasterSC.CFILENAME };
                        dialog.Filter = "Excel Files (*.xlsx)|*.xlsx";
                        if (dialog.ShowDialog().GetValueOrDefault())
                        {
                            dialog.DefaultExt = ".xlsx";
                            saveFileName = dialog.OpenFile();

                            // The row count sizes the `PrintMaster`; the save box itself receives
                            // every item of the container together with the open stream.
                            var list = serObj.GetSourceOfType<List<ReportBoSetupMasterSC>>(0);
                            var count = list.Count;

                            PrintMaster ReportPrint = new PrintMaster(count, this);
                            string XlsLoc = ReportPrint.ShowBoSetupSaveBox(serObj.Items, saveFileName, RBoSetupMasterSC);
                        }
                        else
                        {
                            this.IsLoading = false;
                            saveFileName = null;
                        }
                    }
                };
                MyMessageHelper.Closed += _msgHandlerSlider;

                MyMessageHelper.ShowConfirmation(A.cfe94212e3(1394)); //Do You Want To Excel Konw
            }
            else
            {
                // For every other output type, the rows go through `BoSetupConfig`, which yields
                // one response per report to produce.
                var list = serObj.GetSourceOfType<List<ReportBoSetupMasterSC>>(0);

                BoSetupConfig ReportSetBoSetup = new BoSetupConfig();
                _RptRespose = ReportSetBoSetup.BOSetupReportConfiguration(list, RBoSetupMasterSC);

                // For Excel, the save dialog supplies a folder rather than a file; the suggested
                // name is the criteria file name, an underscore and a yyyyMMdd_HHmmss timestamp.
                if (RBoSetupMasterSC.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                {
                    var path = string.Empty;
                    // DateTime.Now is formatted as yyyyMMdd_HHmmss.
                    var SaveFileName = string.Format("{0}_{1:yyyyMMdd_HHmmss}", RBoSetupMasterSC.CFILENAME, System.DateTime.Now);
                    var dialog = new Microsoft.Win32.SaveFileDialog { FileName = SaveFileName };
                    if (dialog.ShowDialog().GetValueOrDefault())
                    {
                        // If nothing exists at the chosen name, a folder of that name is created
                        // and used. If a file exists there, its directory is used. Otherwise the
                        // name is an existing folder and is used as it is.
                        if (!System.IO.Directory.Exists(dialog.FileName) && !System.IO.File.Exists(dialog.FileName))
                        {
                            DirectoryInfo folder = System.IO.Directory.CreateDirectory(dialog.FileName);
                            path = dialog.FileName;
                        }
                        else
                        {
                            path = System.IO.File.Exists(dialog.FileName) ? Path.GetDirectoryName(dialog.FileName) : dialog.FileName;
                        }
                        GenerateAndOpenReport(path);
                    }
                }
                else
                {
                    // The other output types get no folder path.
                    GenerateAndOpenReport(null);
                }
            }
        }

        /// <summary>
        /// Sets the criteria.
        /// </summary>
        private void SetCriteria()
        {
            RBoSetupMasterSC.CallNewReport = true;
            // `Single` throws unless exactly one loaded company has the criteria's firm number;
            // `SetCompany` then copies that company into the criteria.
            _currentCompany = Data.Companies.Single(s => s.NFIRMNUMBER == RBoSetupMasterSC.NFIRMNUMBER);
            RBoSetupMasterSC.SetCompany(_currentCompany);
            RBoSetupMasterSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            RBoSetupMasterSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Maps the sort combo's display text to a sort code from 0 to 3; text matching none of
            // the four cases leaves `NSORTORDER` at its previous value.
            switch (reportCriteria.AlphaBetical.Text)
            {
                case "Order By ClientID":
                    RBoSetupMasterSC.NSORTORDER = 0;
                    break;
                case "Order By ClientName":
                    RBoSetupMasterSC.NSORTORDER = 1;
                    break;
                case "Order By BoID Asc":
                    RBoSetupMasterSC.NSORTORDER = 2;
                    break;
                case "Order By BoID Desc":
                    RBoSetupMasterSC.NSORTORDER = 3;
                    break;
            }
            RBoSetupMasterSC.bRunDateRunTime = false;
        }

        /// <summary>
        /// Generates the and open report.
        /// </summary>
        /// <param name="XLPath">The excel path.</param>
        private void GenerateAndOpenReport(string XLPath)
        {
            // Outputs other than SaveAsFile skip responses whose identity is Excel; every other
            // response, and all of them for SaveAsFile, is rendered by `PreparePreview` with its
            // own data list and file name.
            foreach (var response in _RptRespose)
            {
                if (RBoSetupMasterSC.REPORTOUTPUTTYPE != ReportOutputType.SaveAsFile)
                {
                    if (response.Identity == ReportIdentity.Excel)
                    {
                        new ReportModel();
                        continue;
                    }
                }
                PreparePreview(response.DataList as List<ReportBoSetupMasterSC>, XLPath, response.FileName);
            }
        }

        /// <summary>
        /// Saves the report data to a file chosen by the user.
        /// </summary>
        private void ExportReport()
        {
            // Asks for an .xlsx target; on cancel it clears loading and stops. Otherwise it sends
            // the request with the open stream as user state, and an `IOException` is shown as a
            // message.
            try
            {
                Stream resultStream = null;
                var saveFileName = new Microsoft.Win32.SaveFileDialog { FileName = RBoSetupMasterSC.CFILENAME };
                saveFileName.Filter = "Excel Files (*.xlsx)|*.xlsx";
                if (saveFileName.ShowDialog().GetValueOrDefault())
                {
                    saveFileName.DefaultExt = ".xlsx";
                    resultStream = saveFileName.OpenFile();
                }
                else
                {
                    this.IsLoading = false;
                    resultStream = null;
                    return;
                }

                this.IsLoading = true;
                _MainReportSrvClient.GetBoSetupDataPrintAsync(Decompressor.Serialize(RBoSetupMasterSC), resultStream);
                return;
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }

        private void PreparePreview(List<ReportBoSetupMasterSC> lstObj, string XLPath, string idValue)
        {
            // Fills the report's parameters from the criteria and the current company, then wraps
            // the report in a `ReportModel` for the chosen output type.
            _count = 0;
            var report = new RptBoSetup();
            report.Parameters["pRptData"].Value = RBoSetupMasterSC;
            report.Parameters["CompanyName"].Value = RBoSetupMasterSC.CCOMPANYNAME;
            report.Parameters["Address1"].Value = RBoSetupMasterSC.CADDRESS1;
            report.Parameters["Address2"].Value = RBoSetupMasterSC.CADDRESS2;
            report.Parameters["Address3"].Value = RBoSetupMasterSC.CADDRESS3;
            report.Parameters["CityCode"].Value = RBoSetupMasterSC.CCOMPANYCITYSTATEPIN;
            // Only non-blank fields are included, each trimmed and given a label; telephone, fax
            // and email end with "; ". Telephone "123" and fax "456", with the rest blank, give
            // "TEL:123; FAX:456; ".
            report.Parameters["CFooter"].Value = ((_currentCompany.CTELEPHONE.Trim() != "" ? "TEL:" + _currentCompany.CTELEPHONE.Trim() + "; " : "") + (_currentCompany.CFAX.Trim() != "" ? "FAX:" + _currentCompany.CFAX.Trim() + "; " : "") + (_currentCompany.CEMAIL.Trim() != "" ? "EMAIL:" + _currentCompany.CEMAIL.Trim() + "; " : "") + (_currentCompany.CWEBSITE.Trim() != "" ? "WEBSITE:" + _currentCompany.CWEBSITE.Trim() : ""));
            // Same pattern: PAN "X1" with a blank CIN gives "IT PAN # X1; ".
            report.Parameters["CFooterLine2"].Value = ((_currentCompany.CITPANNUMBER.Trim() != "" ? "IT PAN # " + _currentCompany.CITPANNUMBER.Trim() + "; " : "") + (_currentCompany.CCIN.Trim() != "" ? "CIN # " + _currentCompany.CCIN.Trim() : ""));
            report.Parameters["Branch"].Value = RBoSetupMasterSC.CBRANCHNAME;
            report.Parameters["ClientStatus"].Value = RBoSetupMasterSC.CCLIENTSTATUS;
            report.Parameters["ClientStatusDescription"].Value = RBoSetupMasterSC.CCLIENTSTATUSDESCRIBE;
            report.Parameters["Dates"].Value = string.Format("From Date {0} To Date {1}", RBoSetupMasterSC.DFROMDATE, RBoSetupMasterSC.DTODATE);
            report.Parameters["FilePath"].Value = XLPath;
            report.Parameters["FileName"].Value = idValue;
            // A blank company pre-printed setting falls back to `ConstClient.NcPrePrinted`.
            report.Parameters["CPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? ConstClient.NcPrePrinted : Company.Parameters.CPrePrinted;
            report.Parameters["pCompanyHeight"].Value = Company.Parameters.NReportTop;
            report.Parameters["bRunDateRunTime"].Value = RBoSetupMasterSC.bRunDateRunTime;
            // Receives the whole response list as well as this response's rows; only Screen output
            // is placed in a tab here.
            ReportModel ReportPanelInfo = new ReportModel(report, RBoSetupMasterSC.REPORTOUTPUTTYPE, lstObj, this, _RptRespose);

            if (RBoSetupMasterSC.REPORTOUTPUTTYPE == ReportOutputType.Screen)
            {
                var tab = AddTabItem(ReportPanelInfo, "BOSetup" + ++_count);
                this.IsLoading = false;
            }
            lstObj = null;
        }

        /// <summary>
        /// Filters the client.
        /// </summary>
        private void FilterClient(string tabToUseSlide)
        {
            // ALPHA sorts the cached clients by name and CODE sorts them by BO ID. If both are
            // set, the BO ID sort runs last, so its order is the one that stays.
            if (RBoSetupMasterSC.ALPHA)
            {
                clientDetails.ActualClients = clientDetails.ActualClients.OrderBy(c => c.cClientName).ToList();
            }
            if (RBoSetupMasterSC.CODE)
            {
                clientDetails.ActualClients = clientDetails.ActualClients.OrderBy(c => c.cClientBoId).ToList();
            }
            // A UDS search from the main tab sends the filtered clients to the UDS grid and keeps
            // them in `_BOSetupClients`, then returns. The empty-result message and the Metadata
            // reset below are skipped.
            if (RBoSetupMasterSC.UDS)
            {
                if (tabToUseSlide == "tabItemMain")
                {
                    _BOSetupClients = Filter();
                    ucUDSControl.AddClients(_BOSetupClients, tabToUseSlide);
                    return;
                }
            }
            this.FilteredClients = Filter();
            if (this.FilteredClients != null)
            {
                // An empty result shows a message and leaves the client details control as it was.
                if (this.FilteredClients.Count == 0)
                {
                    this.ShowInformation(A.cfe94212e3(149));//No Clients Found !
                    return;
                }
            }
            // Clears the Metadata flag on each filtered client before the list is shown; `ToList`
            // runs the lambda for each item.
            this.FilteredClients = this.FilteredClients.Select(s => { s.Metadata = false; return s; }).ToList();
            // The displayed list is always ordered by BO ID, whatever the earlier ALPHA or CODE
            // sort did.
            this.FilteredClients = this.FilteredClients.OrderBy(c => c.cClientBoId).ToList();
            clientDetails.AddClients(this.FilteredClients, tabToUseSlide);
        }
        /// <summary>
        /// Filters this instance.
        /// </summary>
        /// <returns></returns>
        private List<SelectedClientSC> Filter()
        {
            // Keeps clients of the current firm, then of the branch if one is set. If both family
            // bounds are set, it keeps families between them inclusively by ordinal comparison:
            // for "F10" to "F20", "F2" is kept and "F3" is dropped.
            this.FilteredClients = clientDetails.ActualClients.Where(s => s.nFirmnumber == RBoSetupMasterSC.NFIRMNUMBER).ToList();
            if (!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CBRANCHCODE))
            {
                this.FilteredClients = this.FilteredClients.Where(s => s.cBranchCode == RBoSetupMasterSC.CBRANCHCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOFAMILYCODE))
            {
                this.FilteredClients = this.FilteredClients.Where(s => string.Compare(s.cFamilyCode, RBoSetupMasterSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 && string.Compare(s.cFamilyCode, RBoSetupMasterSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();
            }
            // Besides returning the list, this leaves it in `FilteredClients`, which
            // `FilterClient` then overwrites.
            return this.FilteredClients;
        }

        #region ClientDetailsEvents
        /// <summary>
        /// Validates the client name and client ID ranges.
        /// </summary>
        private new bool ClientValidation()
        {
            // A range is rejected only when one end is filled and the other is blank; both blank
            // or both filled pass. The name range is checked before the ID range, so only one
            // message shows at a time.
            if ((!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOCLIENTNAME)
                || (!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMCLIENTNAME))))
            {
                this.ShowInformation(A.cfe94212e3(385));//From And To Client Name Should Not Be Blank !
                return false;
            }
            else if ((!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOCLIENTID)
                || (!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMCLIENTID))))
            {
                this.ShowInformation(A.cfe94212e3(150));//From And To Client ID Should Not Be Blank !
                return false;
            }
            return true;
        }
        #endregion

        #region Slider Controls

        /// <summary>
        /// Switches to main tab.
        /// </summary>
        private void SwitchMainTab()
        {
            // Unchecked leaves UDS mode: it cancels grid editing and plays the back animation.
            // Checked enters UDS mode with an empty BO ID grid in edit mode and plays the forward
            // animation. Both set NONE and clear the CODE and ALPHA sorts.
            if (_Chk1 == null)
            {
                return;
            }
            if (!_Chk1.IsChecked.Value)
            {
                RBoSetupMasterSC.UDS = false;
                RBoSetupMasterSC.NONE = true;
                RBoSetupMasterSC.CODE = false;
                RBoSetupMasterSC.ALPHA = false;
                ucUDSControl.dgvUDSSearchView.CancelEditExtended();
                (Resources["MainBack"] as System.Windows.Media.Animation.Storyboard).Begin();
            }
            else
            {
                RBoSetupMasterSC.UDS = true;
                RBoSetupMasterSC.NONE = true;
                RBoSetupMasterSC.CODE = false;
                RBoSetupMasterSC.ALPHA = false;
                // A new collection drops any BO IDs entered earlier.
                ucUDSControl.UDSClientCollection = new System.Collections.ObjectModel.ObservableCollection<SelectedClientSC>();
                ucUDSControl.dgvUDSSearchView.BeginEditExtended();
                (Resources["MainNext"] as System.Windows.Media.Animation.Storyboard).Begin();
            }

        }
        /// <summary>
        /// A search from the UDS grid uses the main-tab key, so `FilterClient` routes its result to
        /// the UDS grid.
        /// </summary>
        private void UDSControl_ClientSearchClicked(object sender, DataControls.BOIDSearchedArg e)
        {
            ClientSearch("tabItemMain");
        }
        /// <summary> Clients the search. </summary>
        private void ClientSearch(string tabToUseSlide)
        {
            // The first search fetches clients from the service and passes the tab key as user
            // state; once `ActualClients` is cached, searches filter locally.
            if (clientDetails.ActualClients == null) //from service
            {
                this.IsLoading = true;
                _MainReportSrvClient.GetBoSetupSingleAsync(RBoSetupMasterSC, tabToUseSlide);
            }
            else //from locally
            {
                FilterClient(tabToUseSlide);
            }
        }
        /// <summary>
        /// Sets the report category.
        /// </summary>
        /// <param name="reportType">Type of the report.</param>
        private void BindClientDetailsControl(bool reportType)
        {
            // The client list is disabled for every output type except Preview.
            branchFamily.IsEditable = reportType;
            clientDetails.DisableClients((RBoSetupMasterSC.REPORTOUTPUTTYPE != ReportOutputType.Preview));
            MyControlManager.IsEnabled(this, "panel_Client", reportType);
        }

        #endregion
        private void InitializeUDSControl()
        {
            // Field names and column headers are matched by position, so both arrays must keep the
            // same order.
            ucUDSControl.chkUDS.EditValueChanged += chkUDS_EditValueChanged;
            this.ucUDSControl.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            this.ucUDSControl.SetFieldNames(new string[] { Constants.FIEIXREVANBOID, Constants.FIEIXREVANNAME, Constants.FIELDFULLFORM });
            this.ucUDSControl.SetColumnHeaders(new string[] { "Bo ID", "Client Name", Constants.FIELDFULLFORM });
        }
        /// <summary> Checks whether the Bo ID is entered more than once. </summary>
        /// <param name="cClientBoID">The client Bo ID.</param>
        /// <returns></returns>
        private bool BindMultipleRecords(string cClientBoID)
        {
            // A count above 1 means the BO ID just entered already appears on another grid row.
            if (((System.Collections.ObjectModel.ObservableCollection<SelectedClientSC>)ucUDSControl.dgUDSSearchView.ItemsSource).Count(c => c.cClientBoId == cClientBoID) > 1)
            {
                this.ShowInformation(A.cfe94212e3(156));//Bovalue Already Exists
                return true;
            }
            return false;
        }
        private void BindComboBox()
        {
            // The result arrives in `MainReport_GetBoSetupClientStatusListCompleted`, which fills
            // the status combo.
            _MainReportSrvClient.GetBoSetupClientStatusListAsync();
        }
        private void chkSlider_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The Loaded handler removes itself, so the slider is wired only once even if it loads
            // again.
            this._Chk1 = sender as CheckEdit;
            _Chk1.EditValueChanged += (_ChkNormalAdvancedSlider_EditValueChanged);
            _Chk1.Loaded -= (chkSlider_Loaded);
        }
        #region Events

        /// <summary>
        /// Handles the EditValueChanged event of the BranchFamily control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ReportCriteriaChangedArg"/> instance containing the event data.</param>
        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Changing branch or family clears the selected clients, because they were chosen
            // under the old branch or family.
            if (e.Property == PropertyName.BranchFamily)
            {
                clientDetails.ClearAll();
            }
        }
        /// <summary>
        /// Handles the EditValueChanged event of the ReportCriteria control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ReportCriteriaChangedArg"/> instance containing the event data.</param>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Null and empty values are ignored. An output change sets the output type; a DP or
            // date change clears the branch/family and client selections and drops the cached
            // clients, so the next search asks the service again.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    RBoSetupMasterSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    branchFamily.ClearAll();
                    clientDetails.ClearAll();
                    clientDetails.ActualClients = null;
                }
            }
        }

        /// <summary>
        /// Handles the SearchClicked event of the ClientDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SimpleSearchEditArgs"/> instance containing the event data.</param>
        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The search edit's control name becomes the tab key that `FilterClient` passes to
            // `AddClients`.
            ClientSearch(((MySimpleSearchEdit)sender).Name);
        }

        /// <summary>
        /// Handles the EditValueChanged event of the chkUDS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EditValueChangedEventArgs" /> instance containing the event data.</param>
        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Checking UDS loads or filters clients for the UDS grid; unchecking sets the client
            // details slider to checked.
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    if (clientDetails.ActualClients == null)
                    {
                        ClientSearch("tabItemMain");
                    }
                    else
                    {
                        FilterClient("tabItemMain");
                    }
                }
                else
                {
                    clientDetails.dgvSlider.IsChecked = true;
                }
            }
        }


        /// <summary>
        /// Handles the PreviewKeyPressed event of the DgvUDSSearchView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PreviewKeyPressedArgs" /> instance containing the event data.</param>
        void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative row handle means no data row has focus; F2 on the BO ID column opens the
            // client search.
            if (this.ucUDSControl.dgvUDSSearchView.FocusedRowHandle < 0) return;
            if (e.KeyEventArgs.Key == System.Windows.Input.Key.F2)
            {
                if (ucUDSControl.dgUDSSearchView.CurrentColumn.FieldName == Constants.FIEIXREVANBOID)
                {
                    ClientSearch("tabItemMain");
                }
            }
        }
        /// <summary>
        /// Holds the pending confirmation handler. The Printer export and both slider confirmations
        /// share it, and each handler unsubscribes itself when the message closes.
        /// </summary>
        EventHandler _msgHandlerSlider;
        /// <summary>
        /// Handles the EditValueChanged event of the _ChkNormalAdvancedSlider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EditValueChangedEventArgs"/> instance containing the event data.</param>
        void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // If any client range field is filled, the switch needs a confirmation that also
            // clears the client details. Else, if UDS clients were loaded, it needs a confirmation
            // that clears the UDS IDs. Otherwise it switches at once.
            if (e.NewValue == null) return;
            this._Chk1 = sender as CheckEdit;
            //to unchecked the UDS Checkbox when client information already filled
            if (!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMCLIENTID)
                || !string.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMCLIENTNAME))
            {
                _msgHandlerSlider = (src, res) =>
                {
                    MyMessageHelper.Closed -= (EventHandler)_msgHandlerSlider;
                    _msgHandlerSlider = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        SwitchMainTab();
                        clientDetails.ClearAll();
                        clientDetails.IsActive(false);
                    }
                    else
                    {
                        // The handler is detached while the checkbox is reset, so the reset does
                        // not run this handler again.
                        this._Chk1.EditValueChanged -= (_ChkNormalAdvancedSlider_EditValueChanged);
                        this._Chk1.IsChecked = false;
                        this._Chk1.EditValueChanged += (_ChkNormalAdvancedSlider_EditValueChanged);
                    }
                };
                MyMessageHelper.Closed += _msgHandlerSlider;
                var msg = MyMessageHelper.ShowConfirmation(A.cfe94212e3(374));//Already Filled Client Infromation. Please Clear To Switch !
                return;
            }
            else if (_BOSetupClients != null)
            {
                if (_BOSetupClients.Count > 0)
                {
                    _msgHandlerSlider = (src, res) =>
                    {
                        MyMessageHelper.Closed -= (EventHandler)_msgHandlerSlider;
                        _msgHandlerSlider = null;
                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            // Clears the joined BO IDs so they are not sent after leaving UDS
                            // mode.
                            RBoSetupMasterSC.UDSClients = string.Empty;
                            SwitchMainTab();
                        }
                        else
                        {
                            // A refusal here puts the slider back to checked, the opposite of the
                            // reset in the first branch.
                            this._Chk1.EditValueChanged -= (_ChkNormalAdvancedSlider_EditValueChanged);
                            this._Chk1.IsChecked = true;
                            this._Chk1.EditValueChanged += (_ChkNormalAdvancedSlider_EditValueChanged);
                        }
                    };
                    MyMessageHelper.Closed += _msgHandlerSlider;
                    var msg = MyMessageHelper.ShowConfirmation(A.cfe94212e3(90));//UDS Switching Confirmation !
                    return;
                }
            }
            SwitchMainTab();
        }
        /// <summary>
        /// Handles the OnRowDelete event of the UDSControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DeletedRowArgs"/> instance containing the event data.</param>
        private void UDSControl_OnRowDelete(object sender, Controls.DeletedRowArgs e)
        {
            // Clears the Metadata flag on every cached UDS client with the deleted row's BO ID.
            if (e.Row != null)
            {
                var client = e.Row as SelectedClientSC;
                if (_BOSetupClients != null)
                {
                    _BOSetupClients.Where(c => c.cClientBoId == client.cClientBoId).ToList().ForEach(c => c.Metadata = false);
                }
            }
        }
        /// <summary>
        /// Handles the Checked event of the selection radio buttons.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        void SelectionChecked(object sender, RoutedEventArgs e)
        {
            // The two buttons are told apart by control name; both disable the same check edit,
            // which is looked up through `_Chk1` and therefore needs the slider to have loaded.
            if (((System.Windows.Controls.RadioButton)(sender)).Name == "Rad_Select_OPTIONS")
            {
                _Chk2 = ((CheckEdit)_Chk1.FindName("Rad_Chk_AOPTIONS"));
                _Chk2.IsEnabled = false;
                RBoSetupMasterSC.ALPHA = true;
            }
            if (((System.Windows.Controls.RadioButton)(sender)).Name == "Rad_Select_CLIENTDOB")
            {
                _Chk2 = ((CheckEdit)_Chk1.FindName("Rad_Chk_AOPTIONS"));
                _Chk2.IsEnabled = false;
                RBoSetupMasterSC.CODE = true;
            }
        }
        /// <summary>
        /// Handles the Unchecked event of the selection radio buttons.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>        
        void SelectionUnchecked(object sender, RoutedEventArgs e)
        {
            // Re-enables the check edit and clears the matching sort flag for whichever button was
            // unchecked.
            if (((System.Windows.Controls.RadioButton)(sender)).Name == "Rad_Select_OPTIONS")
            {
                _Chk2.IsEnabled = true;
                RBoSetupMasterSC.ALPHA = false;
            }
            if (((System.Windows.Controls.RadioButton)(sender)).Name == "Rad_Select_CLIENTDOB")
            {
                _Chk2.IsEnabled = true;
                RBoSetupMasterSC.CODE = false;
            }
        }

        void cmbClientStatus_SelectionChanged(object sender, RoutedEventArgs e)
        {
            // Copies the selected status value and its description into the criteria; a null
            // selection leaves them unchanged.
            if (this.cmbClientStatus.SelectedValue != null)
            {
                RBoSetupMasterSC.CCLIENTSTATUS = cmbClientStatus.SelectedValue.ToString();
                RBoSetupMasterSC.CCLIENTSTATUSDESCRIBE = (cmbClientStatus.SelectedItem as ReportBoSetupMasterSC).CDPSTATUSDESCRIPTION;
            }
        }
        #endregion

        #region ClientDetailsService Callbacks

        /// <summary>
        /// Handles the GetBoSetupSingleCompleted event of the MainReport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="BelmeRa.MainReportRef.GetBoSetupSingleCompletedEventArgs" /> instance containing the event data.</param>
        private void MainReport_GetBoSetupSingleCompleted(object sender, BelmeRa.MainReportRef.GetBoSetupSingleCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                // A failed client load unchecks UDS, so the checkbox does not stay on with no
                // clients behind it.
                ucUDSControl.chkUDS.IsChecked = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The tab key set by `ClientSearch` tells `FilterClient` whether to fill the UDS grid
            // or the client details.
            var tabSlideToUse = e.UserState as string;
            this.clientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (this.clientDetails.ActualClients != null)
            {
                this.FilterClient(tabSlideToUse);
            }
        }

        private void MainReport_GetBoSetupClientStatusListCompleted(object sender, BelmeRa.MainReportRef.GetBoSetupClientStatusListCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Adds an "All" row at index 0 and selects it, so the combo starts on All.
            _reportBoSetupClientStatus = Decompressor.DeSerialize<List<ReportBoSetupMasterSC>>(e.Result);
            var input = new ReportBoSetupMasterSC();
            input.CDPSTATUS = "--All--";
            input.CDPSTATUSDESCRIPTION = "All";
            _reportBoSetupClientStatus.Insert(0, input);
            cmbClientStatus.ItemsSource = _reportBoSetupClientStatus;
            cmbClientStatus.SelectedIndex = 0;
            input = null;
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            // Aborts the service client and removes its three handlers. Removing works because a
            // new delegate for the same method and target equals the one added.
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetBoSetupSingleCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetBoSetupSingleCompletedEventArgs>(MainReport_GetBoSetupSingleCompleted);
                _MainReportSrvClient.GetBoSetupClientStatusListCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetBoSetupClientStatusListCompletedEventArgs>(MainReport_GetBoSetupClientStatusListCompleted);
                _MainReportSrvClient.GetBoSetupDataPrintCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetBoSetupDataPrintCompletedEventArgs>(MainReport_GetBoSetupDataPrintCompleted);
                _MainReportSrvClient = null;
            }
            MainImportControl = null;
            branchFamily = null;
            MainPanel = null;
            cmbClientStatus = null;
            pnlGD = null;
            Main = null;
            reportCriteria.EditValueChanged -= new System.EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            this.ucUDSControl.OnRowDelete -= new UDSControl.OnRowDeleteHandler(this.UDSControl_OnRowDelete);
            this.clientDetails.Rad_Select_OPTIONS.Checked -= new RoutedEventHandler(SelectionChecked);
            this.clientDetails.Rad_Select_CLIENTDOB.Checked -= new RoutedEventHandler(SelectionChecked);
            this.clientDetails.Rad_Select_OPTIONS.Unchecked -= new RoutedEventHandler(SelectionUnchecked);
            this.clientDetails.Rad_Select_CLIENTDOB.Unchecked -= new RoutedEventHandler(SelectionUnchecked);
            ucUDSControl.chkUDS.EditValueChanged -= chkUDS_EditValueChanged;
            this.ucUDSControl.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            if (this._Chk1 != null)
            {
                this._Chk1.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                this._Chk1.Loaded -= new System.Windows.RoutedEventHandler(chkSlider_Loaded);
            }
            this.clientDetails.SearchClicked -= new Controls.NewClientDetails.SearchClickHandler(ClientDetails_SearchClicked);
            _RPT = null;
            tab = null;
            _currentCompany = null;
            _Chk1 = null; _Chk2 = null;
            _BOSetupClients = null;
            // Setting the criteria to null clears the DataContext.
            RBoSetupMasterSC = null;
            ucUDSControl = null;
            reportCriteria.dpComboEdit = null;
            reportCriteria.FCLOSERANGE = null;
            reportCriteria.cmbBranch = null;
            reportCriteria.AlphaBetical = null;
            reportCriteria.cmbDestination = null;
            reportCriteria.cmbCurrentHolding = null;
            clientDetails.dgvSlider = null;
            clientDetails.Rad_Select_OPTIONS = null;
            clientDetails.Rad_Select_CLIENTDOB = null;
            clientDetails.rdoBoRange = null;
            clientDetails.rdoAllClient = null;
            clientDetails = null;
            btnImport = null;
            reportCriteria = null;
        }

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // Title shown for this report.
            return "BOSetup Report";
        }
        /// <summary>
        /// Gets the CRUD control.
        /// </summary>
        /// <returns></returns>
        public AppControls.Operations GetCRUDControl()
        {
            // No CRUD control goes with this report.
            return null;
        }
        /// <summary>
        /// Gets the back stage control.
        /// </summary>
        /// <returns></returns>
        public AppControls.MyBackStage GetBackStageControl()
        {
            // No backstage control goes with this report.
            return null;
        }
        /// <summary>
        /// Intializes the CRUD.
        /// </summary>
        public void IntializeCRUD()
        {
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // With more than one DP, the DP combo takes the first focus; otherwise the branch
                // combo does.
                return (Company.IsMultiDP) ? reportCriteria.dpComboEdit : reportCriteria.cmbBranch;
            }
        }
        #endregion

        public object GetExcelParameters()
        {
            // This report supplies no Excel parameters.
            return null;
        }
    }
}
