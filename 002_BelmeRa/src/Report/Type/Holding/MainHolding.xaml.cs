/*
 * MainHolding is the holding report form. It is a WPF control whose DataContext is a HoldingSC
 * criteria object, edited through the selection, branch/family, client-details and UDS child
 * controls. The output actions validate the criteria, resolve the UDS client list, copy company
 * settings into HoldingSC in CompileCompanyReport, and send a serialized copy to the report
 * service in CreateThread2. The completion handler in the events part then produces the reports
 * through CreateExcelFile and SummaryReportPdfGenearetor. Client lists are fetched once and
 * filtered locally by GetClientSelection, and a saved layout of report flags can be stored and
 * restored. Dispose detaches every handler and drops the references.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.ReportConfiguration;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelmeRa.MainReportRef;
using Microsoft.Win32;
using System.ServiceModel;
using BelmeRa.Report.Helper;
using DevExpress.Xpf.Core;
using BelmeRa.DataControls;
using o = A.cfe94212e3317aeb84adbe9426c0e78b8;
using System.Collections.ObjectModel;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming

namespace BelmeRa.Report.Type.Holding
{
    /// <summary>
    /// Interaction logic for MainHolding.xaml
    /// </summary>
    public partial class MainHolding : BaseControl, IBaseControl
    {
        /// <summary>
        /// Counts preview tabs so each new one gets a numbered header.
        /// </summary>
        private int _DynamicTabItemsCount;
        /// <summary>
        /// Company record matching HoldingSC.NFIRMNUMBER. It is set by CompileCompanyReport and
        /// read when report parameters are filled, so it is null until a request has been prepared.
        /// </summary>
        private CompanySC _CompanySpecificSC;
        /// <summary>
        /// The choose-client check editor. It is null until chkSlider_Loaded runs, and several
        /// methods read IsChecked.Value from it directly.
        /// </summary>
        CheckEdit vmCheckBoxChooseClient;
        private ReportParameters _ReportParameters;
        /// <summary>
        /// Clients offered to the UDS grid, set when CreateCBLClientsList builds the UDS list. Row
        /// deletion and the mode switch read it.
        /// </summary>
        private List<SelectedClientSC> lstSelectedClientSC;
        /// <summary>
        /// Per-file report data built from the service reply; CreateExcelFile loops over it, and
        /// ReportModel also receives it.
        /// </summary>
        public List<ReportServiceResponse> _ReportServiceResponse;
        /// <summary>
        /// Passed by ref to ScreenHolding, and set to the chosen file name when a print file is
        /// saved.
        /// </summary>
        private string _ReportFileName = string.Empty;

        CheckEdit _ChkHoldWithValuationNew;

        /// <summary>
        /// One service client is shared by all requests. Completion handlers are attached in the
        /// constructors or before each call, and Dispose removes them.
        /// </summary>
        MainReportSrvClient _mainReportService;

        /// <summary>
        /// Host passed to the second constructor. When set, preview tabs are added to it instead of
        /// to this control.
        /// </summary>
        private BaseControl _BaseControl;
        /// <summary>
        /// The single pending confirmation callback. Each callback removes itself from
        /// MyMessageHelper.Closed when it runs.
        /// </summary>
        private EventHandler confirmationmessageClosed;
        private List<LayoutImageSC> _LayoutImage;

        private string _Reprintfilename = string.Empty;
        private string _ReportFileOutputType = string.Empty;
        /// <summary>
        /// Set from the report reply and passed to the report as a parameter. It is separate from
        /// RefFinYr, which keys the layout save.
        /// </summary>
        private string refFinYr = string.Empty;
        /// <summary>
        /// RefFinYr and RefName are fixed keys sent with SaveHoldingLayoutDetailsAsync. RefName's
        /// lookup is also passed when client-list reports are built.
        /// </summary>
        private string RefFinYr = o.c837270baa5ad10f2cf2d629f68f1d7ea(20568);

        private string RefName = o.c837270baa5ad10f2cf2d629f68f1d7ea(98145);

        /// <summary>
        /// Builds the interactive form. All service and criteria setup is skipped in the designer,
        /// so no service client is created there.
        /// </summary>
        public MainHolding()
        {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                _mainReportService = ServiceFactory.GetMainReportSrvClient();

                DeclareMChannelEvent();

                // Valuation and the new closing rate start on. ShowPledgeHolding is true only when
                // the company parameter equals the same true string used for the other flags.
                HoldingSC = new HoldingSC
                    {
                        NFIRMNUMBER = (int)Company.CurrentFirmNumber,
                        UserName = User.Current.LoginName,
                        IsBranchLogin = ModuleHelper.IsBranchLogin,
                        SHOWVALUATION = true,
                        ShowPledgeHolding = Company.Parameters.CShowPledgeeHolding == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false,
                        cprintolddosformat = Company.Parameters.CPRINTOLDDOSFORMAT,
                        IsNewClosingRate = true
                    };

                ucUDS.borUDSFields.Visibility=Visibility.Visible;
                // Wires the four output actions of vmImport to the validate-and-send methods
                // below.
                vmImport.Screen = () => vmScreen();
                vmImport.Print = () => vmPrint();
                vmImport.Preview = () => vmPreview();
                vmImport.Digital = () => vmDigital();
                ucBranchFamilyControl.EditValueChanged += BranchFamily_EditValueChanged;


                ucRptSelection.EditValueChanged += ReportCriteria_EditValueChanged;

                // REPORTOUTPUTTYPE still holds its initial value here, so the criteria start
                // enabled only when that value is not the enum's zero value.
                ChangeActiveComponents(System.Convert.ToInt32(HoldingSC.REPORTOUTPUTTYPE) != 0);
                ucRptSelection.dpComboEdit.SelectedIndexChanged += cboDP_SelectedIndexChanged;
                SetUDScontrol();

                // The reprint controls are shown, and the layout is loaded on Loaded, only when
                // the login name matches a fixed string, ignoring case and surrounding spaces. In
                // every other case the controls are collapsed.
                _Reprintfilename = o.c837270baa5ad10f2cf2d629f68f1d7ea(173201);
                string user = User.Current.LoginName;

                if (!string.IsNullOrWhiteSpace(_Reprintfilename))
                {
                    if (user.Trim().ToUpper() == _Reprintfilename.Trim().ToUpper())
                    {
                        btnreport.Visibility = Visibility.Visible;
                        txtReprintReportPath.Visibility = Visibility.Visible;
                        this.Loaded += MainHolding_Loaded;
                    }
                    else
                    {
                        lcReprintPath.Visibility = Visibility.Collapsed;
                        btnreport.Visibility = Visibility.Collapsed;
                        txtReprintReportPath.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    lcReprintPath.Visibility = Visibility.Collapsed;
                    btnreport.Visibility = Visibility.Collapsed;
                    txtReprintReportPath.Visibility = Visibility.Collapsed;
                }

                ReportListPassword.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Builds a single-client preview. The BO id fills both ends of the client range, the dates
        /// come from the caller, output is Preview, and the request is sent at once through
        /// CompileCompanyReport and CreateThread2. vBaseControl, when given, receives the preview
        /// tab.
        /// </summary>
        public MainHolding(long vFirmnumber, string vClientboid, DateTime vHolddate, DateTime vMrkdate, BaseControl vBaseControl = null)
        {
            InitializeComponent();

            if (vBaseControl != null)
            {
                _BaseControl = vBaseControl;
            }

            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                _mainReportService = ServiceFactory.GetMainReportSrvClient();

                DeclareMChannelEvent();
                // The layout handlers are attached here directly; getDetails and btnsave_Click
                // detach before they attach, so these stay single subscriptions.
                _mainReportService.GetHoldingLayoutDetailsCompleted += _MainReportSrvClient_GetHoldingLayoutDetailsCompleted;
                _mainReportService.SaveHoldingLayoutDetailsCompleted += _MainReportSrvClient_SaveHoldingLayoutDetailsCompleted;

                HoldingSC = new HoldingSC
                    {
                        NFIRMNUMBER = (int)vFirmnumber,
                        UserName = User.Current.LoginName,
                        IsBranchLogin = ModuleHelper.IsBranchLogin,
                        SHOWVALUATION = true,
                        REPORTOUTPUTTYPE = ReportOutputType.Preview,
                        CODE = true,
                        ShowPledgeHolding = Company.Parameters.CShowPledgeeHolding == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false,
                        DFROMDATE = vHolddate,
                        DMARKETDATE=vMrkdate,
                        CFROMCLIENTID=vClientboid,
                        CTOCLIENTID=vClientboid,
                        ExcludeDigital = false,
                        IncludeDigital = false,
                        cHoldnm= o.c837270baa5ad10f2cf2d629f68f1d7ea(171738),
                        IsClientList = false,
                        IsNewClosingRate = true
                    };

                vmImport.Preview = () => vmPreview();
                
                SetUDScontrol();
                CompileCompanyReport();
                CreateThread2();

                _Reprintfilename = o.c837270baa5ad10f2cf2d629f68f1d7ea(173201);
                string user = User.Current.LoginName;

                if (!string.IsNullOrWhiteSpace(_Reprintfilename))
                {
                    if (user.Trim().ToUpper() == _Reprintfilename.Trim().ToUpper())
                    {
                        btnreport.Visibility = Visibility.Visible;
                        txtReprintReportPath.Visibility = Visibility.Visible;
                        this.Loaded += MainHolding_Loaded;
                    }
                    
                }
                ReportListPassword.Visibility = Visibility.Collapsed;
                txtFtpPath.Visibility = Visibility.Collapsed;
            }
        }


        // ReSharper disable once UnusedMember.Global
        public List<SelectedClientSC> FilteredClients { get; set; }



        /// <summary>
        /// The criteria object is the DataContext, so the XAML bindings edit it directly. The
        /// getter returns null when DataContext is anything else, which some handlers check for.
        /// </summary>
        public HoldingSC HoldingSC
        {
            get { return DataContext as HoldingSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Runs only when a constructor hooked Loaded; it requests the saved layout.
        /// </summary>
        private void MainHolding_Loaded(object sender, RoutedEventArgs e)
        {
            getDetails();
        }

        /// <summary>
        /// Validates the form controls and the criteria, then builds the UDS client string when the
        /// choose-client box is checked, stopping if that gives no clients. It then refreshes
        /// company data and sends the request. The result is handled asynchronously, so true only
        /// means the request was sent.
        /// </summary>
        private bool vmPrint()
        {
            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (validation())
                {
                    if (vmCheckBoxChooseClient.IsChecked.Value)
                    {
                        if (UDSRecordCount() <= 0)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        HoldingSC.UDSClients = string.Empty;
                    }

                    CompileCompanyReport();
                    HoldingSC.cHoldnm = o.c837270baa5ad10f2cf2d629f68f1d7ea(171738);

                    CreateThread2();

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

        /// <summary>
        /// Opens the on-screen holding view in a new tab without validation or a service request.
        /// UDSClients is nulled before the clone, so the view gets no UDS list, and it receives at
        /// most the first two sort categories.
        /// </summary>
        private bool vmScreen()
        {
            List<GeneralCategorySC> lstCategory = ucRptSelection.SortCategories.Take(2).ToList();
            HoldingSC.UDSClients = null;
            ScreenHolding oScreenHolding = new ScreenHolding(HoldingSC.Clone() as HoldingSC, ucRptSelection.ReportDates, lstCategory, ref _ReportFileName);
            DXTabItem dx = base.AddTabItem(oScreenHolding, o.c837270baa5ad10f2cf2d629f68f1d7ea(171759));
            return true;
        }

        /// <summary>
        /// Same sequence as vmPrint, except the UDS grid is validated as well. Each failure shows
        /// the validation error or a message and returns false.
        /// </summary>
        private bool vmPreview()
        {
            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (MyValidationHelper.IsValid(ucUDS.dgvUDSSearchView, this))
                {
                    if (validation())
                    {
                        if (vmCheckBoxChooseClient.IsChecked.Value)
                        {
                            if (UDSRecordCount() <= 0)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            HoldingSC.UDSClients = string.Empty;
                        }
                        CompileCompanyReport();
                        HoldingSC.cHoldnm = o.c837270baa5ad10f2cf2d629f68f1d7ea(171738);
                        CreateThread2();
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
            }
            else
            {
                ShowValidationError();
                return false;
            }

            return isValid;
        }

        /// <summary>
        /// Differs from vmPrint by testing HoldingSC.UDS instead of the check editor, and by
        /// setting IsLoading before the UDS count is taken.
        /// </summary>
        private bool vmDigital()
        {
            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (validation())
                {
                    this.IsLoading = true;
                    if (HoldingSC.UDS)
                    {
                        if (UDSRecordCount() <= 0)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        HoldingSC.UDSClients = string.Empty;
                    }
                    HoldingSC.cHoldnm = o.c837270baa5ad10f2cf2d629f68f1d7ea(171738);
                    CompileCompanyReport();
                    CreateThread2();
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

        /// <summary>
        /// Saves the current report flags as a layout of fourteen pieces. Each piece is a fixed
        /// prefix, the true or false string, and a fixed suffix; the last piece carries the reprint
        /// path. The pieces are joined with a fixed separator, written by
        /// UploadFileBLL.GenerateCSVFile, and the returned name is kept in CFILENAME and sent under
        /// RefFinYr and RefName.
        /// </summary>
        private void btnsave_Click(object sender, RoutedEventArgs e)
        {
            HoldingSC.CFILEPATH = txtReprintReportPath.Text;
            string separator = o.c837270baa5ad10f2cf2d629f68f1d7ea(9902);
            string[] layoutLines = new string[14];
            layoutLines[0] = o.c837270baa5ad10f2cf2d629f68f1d7ea(171788) + (HoldingSC.IsNoholding ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(171811);
            layoutLines[1] = o.c837270baa5ad10f2cf2d629f68f1d7ea(171836) + (HoldingSC.IsLedgerBalance ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(171859);
            layoutLines[2] = o.c837270baa5ad10f2cf2d629f68f1d7ea(171884) + (HoldingSC.IsClientList ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(171909);
            layoutLines[3] = o.c837270baa5ad10f2cf2d629f68f1d7ea(171936) + (HoldingSC.IsPermanentAddress ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(171973);
            layoutLines[4] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172012) + (HoldingSC.IsDualPrinting ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(172041);
            layoutLines[5] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172072) + (HoldingSC.SHOWVALUATION ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(172095);
            layoutLines[6] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172120) + (HoldingSC.IsNewClosingRate ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(172163);
            layoutLines[7] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172208) + (HoldingSC.ExcludePoa ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(172233);
            layoutLines[8] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172260) + (HoldingSC.IncludePoa ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(172279);
            layoutLines[9] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172300) + (HoldingSC.ExcludeEasy ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(172325);
            layoutLines[10] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172352) + (HoldingSC.IncludeEasy ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(172373);
            layoutLines[11] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172396) + (HoldingSC.ExcludeDigital ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(172427);
            layoutLines[12] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172460) + (HoldingSC.IncludeDigital ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) + o.c837270baa5ad10f2cf2d629f68f1d7ea(172487);
            layoutLines[13] = o.c837270baa5ad10f2cf2d629f68f1d7ea(172516) + HoldingSC.CFILEPATH + o.c837270baa5ad10f2cf2d629f68f1d7ea(172537);
            string layout = string.Join(separator, layoutLines);
            layout = string.Join(Environment.NewLine, new string[] { layout });
            HoldingSC.CFILENAME = UploadFileBLL.GenerateCSVFile(layout);
            // Detaching before attaching keeps exactly one completion handler however often the
            // button is clicked.
            _mainReportService.SaveHoldingLayoutDetailsCompleted -= _MainReportSrvClient_SaveHoldingLayoutDetailsCompleted;
            _mainReportService.SaveHoldingLayoutDetailsCompleted += _MainReportSrvClient_SaveHoldingLayoutDetailsCompleted;
            _mainReportService.SaveHoldingLayoutDetailsAsync(RefFinYr, RefName, HoldingSC.CFILENAME);
        }

        /// <summary>
        /// Requests the saved layout for the current firm;
        /// _MainReportSrvClient_GetHoldingLayoutDetailsCompleted applies the reply. Detaching then
        /// attaching keeps a single subscription across calls.
        /// </summary>
        public void getDetails()
        {
            _mainReportService.GetHoldingLayoutDetailsCompleted -= _MainReportSrvClient_GetHoldingLayoutDetailsCompleted;
            _mainReportService.GetHoldingLayoutDetailsCompleted += _MainReportSrvClient_GetHoldingLayoutDetailsCompleted;
            _mainReportService.GetHoldingLayoutDetailsAsync(Company.Current.NFIRMNUMBER);
        }

        /// <summary>
        /// Attaches the two completion handlers that both constructors need; Dispose removes them.
        /// </summary>
        private void DeclareMChannelEvent()
        {
            _mainReportService.GetHoldingReportDataPrintCompleted += mReport_GetHoldingReportDataPrintCompleted;
            _mainReportService.GetBoHoldingSingleCompleted += MainReport_GetBoHoldingSingleCompleted;
        }

        /// <summary>
        /// Returns how many UDS clients will be reported, and writes HoldingSC.UDSClients as a side
        /// effect. Imported clients count 1 when the string is filled and 0 otherwise. A checked
        /// box joins the grid's BO ids with a fixed separator inside a fixed format, so three rows
        /// give 3 and one string holding all three ids. An empty grid leaves UDSClients unchanged,
        /// and an unchecked box gives 0.
        /// </summary>
        private int UDSRecordCount()
        {
            if (HoldingSC.IsImportedClient)
            {
                return !string.IsNullOrWhiteSpace(HoldingSC.UDSClients) ? 1 : 0;
            }

            if (vmCheckBoxChooseClient.IsChecked.Value)
            {
                if (ucUDS.UDSClientCollection.Count > 0)
                {
                    HoldingSC.UDSClients = string.Format(o.c837270baa5ad10f2cf2d629f68f1d7ea(27967), string.Join(o.c837270baa5ad10f2cf2d629f68f1d7ea(27982), ucUDS.UDSClientCollection.Select(c => c.cClientBoId).ToArray()));
                }
                return ucUDS.UDSClientCollection.Count;
            }

            return 0;
        }

        /// <summary>
        /// Copies firm, company and user settings into HoldingSC just before a request. Single
        /// throws unless exactly one company matches the firm number.
        /// </summary>
        private void CompileCompanyReport()
        {
            _CompanySpecificSC = Data.Companies.Single(c => c.NFIRMNUMBER == HoldingSC.NFIRMNUMBER);
            HoldingSC.SetCompany(_CompanySpecificSC);
            HoldingSC.CCOMPANYNAME=Company.Current.CCOMPANYNAME;
            HoldingSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            HoldingSC.bPreprinted = Company.Parameters.CPrePrinted == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
            HoldingSC.nReportTop = Company.Parameters.NReportTop;
            HoldingSC.IsBranchLogin = ModuleHelper.IsBranchLogin;
            HoldingSC.UserName = User.Current.LoginName;
            HoldingSC.CGETFACEVALUE = Company.Parameters.CGETFACEVALUE;
            // DOS printing is the inverse of the old-DOS-format check; an unset check counts as
            // unchecked.
            HoldingSC.IsDosPrint = !chkdPrintOldDosForm.IsChecked.GetValueOrDefault();
            HoldingSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;

            ReportListPassword.Visibility = Visibility.Collapsed;
            txtFtpPath.Visibility = Visibility.Collapsed;
            // The password and FTP path fields are shown only for Mail, Print, or Archive with
            // client-wise PDF; every other output keeps them collapsed.
            if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Mail || HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Print
                                                                    || (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Archive && HoldingSC.ISCLIENTWISEPDF))
            {
                ReportListPassword.Visibility = Visibility.Visible;
                txtFtpPath.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Re-enables the output actions and, once it exists, the choose-client check editor.
        /// </summary>
        private void ValidateFormattedOutput()
        {
            vmImport.IsEnabled = true;
            if (vmCheckBoxChooseClient != null)
            {
                vmCheckBoxChooseClient.IsEnabled = true;
            }
        }

        /// <summary>
        /// The criteria are serialized at call time, so the request reflects HoldingSC as it is
        /// now. The reply arrives in mReport_GetHoldingReportDataPrintCompleted, which clears
        /// IsLoading. Only an IOException is caught here and shown.
        /// </summary>
        private void CreateThread2()
        {

            try
            {
                this.IsLoading = true;
                _mainReportService.GetHoldingReportDataPrintAsync(Decompressor.Serialize(HoldingSC.CreateCopy()));
            }
            catch (IOException ioex)
            {
                MyMessageHelper.ShowMessage(ioex.Message).Show();
            }
        }

        /// <summary>
        /// Applies the choose-client mode. Checked turns UDS on, gives the grid an empty collection
        /// and starts grid editing; unchecked turns UDS off and cancels editing. Each state plays
        /// its own storyboard from the control's resources.
        /// </summary>
        private void THon()
        {
            if (vmCheckBoxChooseClient == null)
            {
                return;
            }

            if (vmCheckBoxChooseClient.IsChecked.Value)
            {
                HoldingSC.UDS = true;
                // Both modes set NONE and clear CODE and ALPHA, so CreateCBLClientsList skips its
                // name and BO id sorts afterwards.
                HoldingSC.NONE = true;
                HoldingSC.CODE = false;
                HoldingSC.ALPHA = false;
                ucUDS.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                ucUDS.dgvUDSSearchView.BeginEditExtended();
                (Resources[o.c837270baa5ad10f2cf2d629f68f1d7ea(28368)] as Storyboard).Begin();
                return;
            }
            HoldingSC.UDS = false;
            HoldingSC.NONE = true;
            HoldingSC.CODE = false;
            HoldingSC.ALPHA = false;
            ucUDS.dgvUDSSearchView.CancelEditExtended();
            (Resources[o.c837270baa5ad10f2cf2d629f68f1d7ea(28343)] as Storyboard).Begin();
        }

        /// <summary>
        /// enabled drives the branch/family editor and the controls grouped under a fixed name in
        /// MyControlManager. Client disabling follows whether the output type is non-zero. Screen
        /// output also clears the permanent-address check and disables valuation and client choice.
        /// </summary>
        private void ChangeActiveComponents(bool @enabled)
        {
            ucBranchFamilyControl.IsEditable = enabled;
            ucNewClientDetails.DisableClients(System.Convert.ToInt32(HoldingSC.REPORTOUTPUTTYPE) != 0);
            if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Screen)
            {
                chkPermanentaddress.IsChecked = false;
                chkValuation.IsEnabled = false;
                if (vmCheckBoxChooseClient != null)
                {
                    vmCheckBoxChooseClient.IsEnabled = false;
                }

            }
            else
            {
                chkValuation.IsEnabled = true;
                vmCheckBoxChooseClient.IsEnabled = true;
            }
            MyControlManager.IsEnabled(this, o.c837270baa5ad10f2cf2d629f68f1d7ea(22440), enabled);


        }

        /// <summary>
        /// Turning the requirement off also clears both stored dates and the editor text, so no old
        /// range stays in HoldingSC.
        /// </summary>
        private void SetOnRequiredDigitalDate(bool isrequired)
        {
            dtBounceMailFromDate.IsEnabled = isrequired;
            dtBounceMailToDate.IsEnabled = isrequired;
            MyControlManager.SetIsRequired(dtBounceMailFromDate, isrequired);
            MyControlManager.SetIsRequired(dtBounceMailToDate, isrequired);

            if (!isrequired)
            {
                if (HoldingSC != null)
                {
                    HoldingSC.dDigitalBounceMailFromDate = null;
                    HoldingSC.dDigitalBounceMailToDate = null;
                    dtBounceMailFromDate.Text = null;
                    dtBounceMailToDate.Text = null;
                }
            }
        }

        /// <summary>
        /// Configures ucUDS for the holding list and hooks its events. CreateExcelFile calls it
        /// again after swapping in a new UDSControl, because the handlers belong to the old
        /// instance. Field names and column headers are given in matching order.
        /// </summary>
        private void SetUDScontrol()
        {

            ucUDS.UDSReportType = ReportListType.HoldingList;
            ucUDS.CheckBoxChooseClient.EditValueChanged += chkUDS_EditValueChanged;
            ucUDS.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            ucUDS.OnRowDelete += UDSControl_OnRowDelete;
            ucUDS.SetFieldNames(new string[] { o.c837270baa5ad10f2cf2d629f68f1d7ea(28228), o.c837270baa5ad10f2cf2d629f68f1d7ea(28251), o.c837270baa5ad10f2cf2d629f68f1d7ea(28274) });
            ucUDS.SetColumnHeaders(new string[] { o.c837270baa5ad10f2cf2d629f68f1d7ea(28297), o.c837270baa5ad10f2cf2d629f68f1d7ea(28320), o.c837270baa5ad10f2cf2d629f68f1d7ea(135459) });
        }

        /// <summary>
        /// Filters the cached ActualClients, which must not be null. The order is: firm, then
        /// branch and group when set, then an inclusive family-code range using ordinal comparison
        /// when both ends are set. For example, a range from B to D keeps B, C9 and D but not D1,
        /// because D1 sorts after D. The result is also kept in FilteredClients.
        /// </summary>
        private List<SelectedClientSC> GetClientSelection()
        {
            FilteredClients = ucNewClientDetails.ActualClients.Where(c1 => c1.nFirmnumber == HoldingSC.NFIRMNUMBER).ToList();

            if (!string.IsNullOrWhiteSpace(HoldingSC.CBRANCHCODE))
            {
                FilteredClients = FilteredClients.Where(c1 => c1.cBranchCode == HoldingSC.CBRANCHCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(HoldingSC.CGROUPCODE))
            {
                FilteredClients = FilteredClients.Where(c1 => c1.cGroupCode == HoldingSC.CGROUPCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(HoldingSC.CFROMFAMILYCODE)
                && !string.IsNullOrWhiteSpace(HoldingSC.CTOFAMILYCODE))
            {
                FilteredClients = FilteredClients.Where(c1 => string.CompareOrdinal(c1.cFamilyCode, HoldingSC.CFROMFAMILYCODE) >= 0 && string.CompareOrdinal(c1.cFamilyCode, HoldingSC.CTOFAMILYCODE) <= 0).ToList();
            }

            if (HoldingSC != null)
            {
                // Each include or exclude flag keeps only clients whose status field equals the
                // true or false string; flags left unset pass the list through unchanged.
                FilteredClients = HoldingSC.ExcludeDigital ? FilteredClients.Where(ccn => ccn.cDigitalStatus == o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)).ToList() : FilteredClients;
                FilteredClients = HoldingSC.IncludeDigital ? FilteredClients.Where(ccn => ccn.cDigitalStatus == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407)).ToList() : FilteredClients;
                FilteredClients = HoldingSC.ExcludeEasy ? FilteredClients.Where(ccn => ccn.cEasiFacility == o.c837270baa5ad10f2cf2d629f68f1d7ea(10297) & ccn.cOmitBoHoldingStatement == o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)).ToList() : FilteredClients;
                FilteredClients = HoldingSC.IncludeEasy ? FilteredClients.Where(ccn => ccn.cEasiFacility == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) || ccn.cOmitBoHoldingStatement == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407)).ToList() : FilteredClients;
                FilteredClients = HoldingSC.ExcludePoa ? FilteredClients.Where(ccn => ccn.cClientPOA == o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)).ToList() : FilteredClients;
                FilteredClients = HoldingSC.IncludePoa ? FilteredClients.Where(ccn => ccn.cClientPOA == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407)).ToList() : FilteredClients;
                // Unlike the other flags, no-holding always filters. Clients are kept only when
                // cNoHolding equals the true string if the flag is set, or the false string if
                // not, so any other value is always dropped.
                FilteredClients = HoldingSC.IsNoholding ? FilteredClients.Where(ccn => ccn.cNoHolding == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407)).ToList() : FilteredClients.Where(ccn => ccn.cNoHolding == o.c837270baa5ad10f2cf2d629f68f1d7ea(10297)).ToList();
                if (chkdHoldWithPermanentaddress.IsChecked.GetValueOrDefault())
                {
                    // Keeps clients whose permanent address line is filled and differs from the
                    // current address line.
                    FilteredClients = FilteredClients.Where(c1 => !string.IsNullOrWhiteSpace(c1.cPClientAddress1) & c1.cPClientAddress1 != c1.cClientAddress1).ToList();
                }
            }
            return FilteredClients;
        }

        /// <summary>
        /// Checks the rules in order and stops at the first failure, showing its message and
        /// returning false. A checked choose-client box needs at least one UDS client, and
        /// UDSRecordCount also builds UDSClients. Family codes, client names and client ids must
        /// each be filled at both ends or at neither; for example, a from family code with an empty
        /// to code fails.
        /// </summary>
        private bool validation()
        {
            if (vmCheckBoxChooseClient.IsChecked.Value)
            {
                if (UDSRecordCount() <= 0)
                {
                    base.ShowInformation(o.c837270baa5ad10f2cf2d629f68f1d7ea(27989));
                    return false;
                }
            }
            else
            {
                HoldingSC.UDSClients = string.Empty;
            }

            if (!string.IsNullOrWhiteSpace(HoldingSC.CFROMFAMILYCODE)
                && string.IsNullOrWhiteSpace(HoldingSC.CTOFAMILYCODE) ||
                !string.IsNullOrWhiteSpace(HoldingSC.CTOFAMILYCODE) && string.IsNullOrWhiteSpace(HoldingSC.CFROMFAMILYCODE))
            {
                base.ShowInformation(o.c837270baa5ad10f2cf2d629f68f1d7ea(143636));
                return false;
            }

            if (!string.IsNullOrWhiteSpace(HoldingSC.CFROMCLIENTNAME)
                && string.IsNullOrWhiteSpace(HoldingSC.CTOCLIENTNAME) ||
                !string.IsNullOrWhiteSpace(HoldingSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(HoldingSC.CFROMCLIENTNAME))
            {
                base.ShowInformation(o.c837270baa5ad10f2cf2d629f68f1d7ea(143717));
                return false;
            }

            if (!string.IsNullOrWhiteSpace(HoldingSC.CFROMCLIENTID)
                && string.IsNullOrWhiteSpace(HoldingSC.CTOCLIENTID) ||
                !string.IsNullOrWhiteSpace(HoldingSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(HoldingSC.CFROMCLIENTID))
            {
                base.ShowInformation(o.c837270baa5ad10f2cf2d629f68f1d7ea(28028));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sorts the cache by name or by BO id according to HoldingSC; if both flags are set, the
        /// later BO id sort decides the order. With the box checked and the UDS reference string,
        /// the filtered clients go to the UDS grid and are kept in lstSelectedClientSC.
        /// </summary>
        private void CreateCBLClientsList(string refString)
        {
            if (HoldingSC.ALPHA)
            {
                ucNewClientDetails.ActualClients = ucNewClientDetails.ActualClients.OrderBy(c1 => c1.cClientName).ToList();
            }
            if (HoldingSC.CODE)
            {
                ucNewClientDetails.ActualClients = ucNewClientDetails.ActualClients.OrderBy(c1 => c1.cClientBoId).ToList();
            }
            if (vmCheckBoxChooseClient.IsChecked.Value)
            {
                if (refString == o.c837270baa5ad10f2cf2d629f68f1d7ea(135434))
                {
                    lstSelectedClientSC = GetClientSelection();
                    ucUDS.CreateCblClientDetails(lstSelectedClientSC, refString);
                    return;
                }
            }

            // On every other path the filtered clients go to the client-details control with
            // Metadata cleared and sorted by BO id. A message is shown instead when no client
            // passes the filters.
            FilteredClients = GetClientSelection();
            if (FilteredClients != null)
            {
                if (FilteredClients.Count == 0)
                {
                    base.ShowInformation(o.c837270baa5ad10f2cf2d629f68f1d7ea(118989));
                    return;
                }
            }
            FilteredClients = FilteredClients.Select(c1 =>
                                                         { c1.Metadata = false; return c1; }).ToList();
            FilteredClients = FilteredClients.OrderBy(c1 => c1.cClientBoId).ToList();
            ucNewClientDetails.CreateCblClientDetails(FilteredClients, refString);
        }

        /// <summary>
        /// Builds a client-list report for one list. The title passed is a fixed prefix followed by
        /// the holding date.
        /// </summary>
        private void CreateExcelFile(List<ReportClientListSC> lstSelectedClientSC, string outputPath, string prefix)
        {
            _ReportFileOutputType = Convert.ToString(HoldingSC.REPORTOUTPUTTYPE);
            ReportModel rpt = new ReportModel();
            rpt.CallXtraReportClientlist(lstSelectedClientSC, outputPath, prefix, HoldingSC, _CompanySpecificSC, this, _ReportServiceResponse, o.c837270baa5ad10f2cf2d629f68f1d7ea(98145), o.c837270baa5ad10f2cf2d629f68f1d7ea(172649) + HoldingSC.DFROMDATE.GetString());
        }

        /// <summary>
        /// Fetches clients only when nothing is cached. The service call sends the holding date,
        /// firm, branch login, user and financial year, with refId as the last argument, which
        /// comes back as UserState. With a cache, the list is rebuilt at once.
        /// </summary>
        private void GetClientsDetails(string refId)
        {
            if (ucNewClientDetails.ActualClients == null)
            {
                this.IsLoading = true;
                _mainReportService.GetBoHoldingSingleAsync(HoldingSC.DFROMDATE.GetString(), o.c837270baa5ad10f2cf2d629f68f1d7ea(7757), HoldingSC.NFIRMNUMBER, ModuleHelper.IsBranchLogin, User.Current.LoginName, Company.Current.CFINANCIALYEAR, refId);
            }
            else
            {
                CreateCBLClientsList(refId);
            }
        }

        /// <summary>
        /// Writes one output per ReportServiceResponse. Client-list responses go to
        /// CallXtraReportClientlist unless _ReportFileOutputType records Mail. All other responses
        /// become holding reports.
        /// </summary>
        private void CreateExcelFile(string outputpath = null)
        {
            int i = 1;
            foreach (ReportServiceResponse testclient in this._ReportServiceResponse)
            {
                if (_ReportFileOutputType != Convert.ToString(ReportOutputType.Mail) && testclient.Identity == ReportIdentity.ClientList)
                {
                    ReportModel rpt = new ReportModel();
                    rpt.CallXtraReportClientlist(testclient.DataList as List<ReportClientListSC>, outputpath, testclient.FileName, HoldingSC, _CompanySpecificSC, this, _ReportServiceResponse, o.c837270baa5ad10f2cf2d629f68f1d7ea(98145), o.c837270baa5ad10f2cf2d629f68f1d7ea(172649) + HoldingSC.DFROMDATE.GetString());
                    continue;
                }

                // For Mail with multiple digital, each response gets its own subfolder: the path,
                // a fixed string and a counter starting at 1. The subfolder is created when
                // missing.
                if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Mail && HoldingSC.IsMultipleDigital)
                {
                    if (!Directory.Exists(outputpath + o.c837270baa5ad10f2cf2d629f68f1d7ea(4555) + i))
                    {
                        Directory.CreateDirectory(outputpath + o.c837270baa5ad10f2cf2d629f68f1d7ea(4555) + i);
                    }
                    SummaryReportPdfGenearetor(testclient.DataList as List<ReportHoldingSC>, outputpath + o.c837270baa5ad10f2cf2d629f68f1d7ea(4555) + i.ToString().Trim(), testclient.FileName);
                    i++;
                    continue;
                }

                SummaryReportPdfGenearetor(testclient.DataList as List<ReportHoldingSC>, outputpath, testclient.FileName);
            }

            // After the reports are written, a non-empty UDS list is saved to a CSV file in the
            // application folder. The UDS control is then replaced by a fresh instance with
            // handlers rehooked and the mode reapplied, and the list is reloaded from that file.
            if (ucUDS.UDSClientCollection != null)
            {
                if (ucUDS.UDSClientCollection.Count != 0)
                {
                    string tempFilePath = "";
                    tempFilePath = AppDomain.CurrentDomain.BaseDirectory + o.c837270baa5ad10f2cf2d629f68f1d7ea(172710);
                    // The old file is deleted first because WriteClientListtoCSVFile appends.
                    if (System.IO.File.Exists(tempFilePath)) System.IO.File.Delete(tempFilePath);
                    WriteClientListtoCSVFile(tempFilePath, ucUDS.UDSClientCollection);
                    ucUDS.UDSClientCollection = null;
                    ucUDS.Reset();
                    ucUDS.Dispose();
                    gbCriteria.Children.Clear();
                    gbCriteria.Children.Remove(ucUDS);

                    ucUDS = null;
                    ucUDS = new UDSControl();

                    gbCriteria.Children.Add(ucUDS);
                    SetUDScontrol();
                    THon();
                    ucUDS.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                    ucUDS.LoadFile(tempFilePath);
                }
            }
        }

        /// <summary>
        /// Fills the holding report's parameters from HoldingSC, the company record and the company
        /// parameters, then wraps the report in a ReportModel with the output type and client rows.
        /// _CompanySpecificSC must already be set, and its text fields are trimmed without null
        /// checks. Only Preview adds a tab here; other outputs are left to ReportModel.
        /// </summary>
        private void SummaryReportPdfGenearetor(List<ReportHoldingSC> cblClient, string cPath = null, string prefix = null)
        {
            RptClientHolding report = new RptClientHolding();
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114781)].Value = HoldingSC;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(136799)].Value = HoldingSC.DFROMDATE.GetString();
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(136826)].Value = HoldingSC.DMARKETDATE.GetString();
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(136851)].Value = HoldingSC.NLedgerBalance;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(172560)].Value = HoldingSC.PAGESKIP;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(136874)].Value = HoldingSC.NShowValue;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(143829)].Value = HoldingSC.NClientList;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114365)].Value = _CompanySpecificSC.CCOMPANYNAME.ToUpper();
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114235)].Value = _CompanySpecificSC.CADDRESS1.Trim();
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114264)].Value = _CompanySpecificSC.CADDRESS2;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114293)].Value = _CompanySpecificSC.CADDRESS3;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114322)].Value = _CompanySpecificSC.CCOMPANYCITYSTATEPIN;
            // Each non-empty contact item is wrapped in its fixed label and trailing string. For
            // example, a telephone and website with no fax or e-mail give just those two parts.
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114392)].Value = (_CompanySpecificSC.CTELEPHONE.Trim() != "" ? o.c837270baa5ad10f2cf2d629f68f1d7ea(97422) + _CompanySpecificSC.CTELEPHONE.Trim() + o.c837270baa5ad10f2cf2d629f68f1d7ea(119803) : "") +
                                                                          (_CompanySpecificSC.CFAX.Trim() != "" ? o.c837270baa5ad10f2cf2d629f68f1d7ea(97449) + _CompanySpecificSC.CFAX.Trim() + o.c837270baa5ad10f2cf2d629f68f1d7ea(119803) : "") +
                                                                          (_CompanySpecificSC.CEMAIL.Trim() != "" ? o.c837270baa5ad10f2cf2d629f68f1d7ea(98361) + _CompanySpecificSC.CEMAIL.Trim() + o.c837270baa5ad10f2cf2d629f68f1d7ea(119803) : "") +
                                                                          (_CompanySpecificSC.CWEBSITE.Trim() != "" ? o.c837270baa5ad10f2cf2d629f68f1d7ea(114528) + _CompanySpecificSC.CWEBSITE.Trim() : "");
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(118024)].Value = (_CompanySpecificSC.CITPANNUMBER.Trim() != "" ? o.c837270baa5ad10f2cf2d629f68f1d7ea(114661) + _CompanySpecificSC.CITPANNUMBER.Trim() + o.c837270baa5ad10f2cf2d629f68f1d7ea(114684) : "") +
                                                                          (_CompanySpecificSC.CCIN.Trim() != "" ? o.c837270baa5ad10f2cf2d629f68f1d7ea(114693) + _CompanySpecificSC.CCIN.Trim() + o.c837270baa5ad10f2cf2d629f68f1d7ea(114684) : "");
            // The registration date line stays empty when the date text is empty or equals a fixed
            // string.
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114638)].Value = (_CompanySpecificSC.DSTREGDDATE.Date.GetString().Trim()!= string.Empty && _CompanySpecificSC.DSTREGDDATE.Date.GetString().Trim()!= o.c837270baa5ad10f2cf2d629f68f1d7ea(97553)) ? o.c837270baa5ad10f2cf2d629f68f1d7ea(110710) + _CompanySpecificSC.DSTREGDDATE.Date.GetString().Trim()  : string.Empty;

            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114758)].Value = HoldingSC.NSORTORDER;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114576)].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? o.c837270baa5ad10f2cf2d629f68f1d7ea(10297) : Company.Parameters.CPrePrinted;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value = Company.Parameters.NReportTop;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(136895)].Value = Company.Parameters.CPrintBranchName == null ? o.c837270baa5ad10f2cf2d629f68f1d7ea(10297) : Company.Parameters.CPrintBranchName;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(136926)].Value = Company.Parameters.CPrintFamilyName == null ? o.c837270baa5ad10f2cf2d629f68f1d7ea(10297) : Company.Parameters.CPrintFamilyName;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(136642)].Value = HoldingSC.NDualPrinting;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(139682)].Value = Company.Parameters.CPrintRunDate == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(136957)].Value = Company.Parameters.NHTMLPASSWORD;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(172583)].Value = o.c837270baa5ad10f2cf2d629f68f1d7ea(172604) + HoldingSC.DFROMDATE.GetString();
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(118109)].Value = refFinYr;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(28389)].Value = cPath;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(28406)].Value = prefix;
            report.Parameters[o.c837270baa5ad10f2cf2d629f68f1d7ea(125890)].Value = Company.Parameters.CDIGITALSIGNMSG;
            ReportModel rpt = null;
            if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Mail)
            {
                // For Mail, ReportModel also receives the true or false string for multiple
                // digital.
                rpt = new ReportModel(report, HoldingSC.REPORTOUTPUTTYPE, cblClient, this, _ReportServiceResponse, null, HoldingSC.IsMultipleDigital ? o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : o.c837270baa5ad10f2cf2d629f68f1d7ea(10297));
            }
            else
            {
                rpt = new ReportModel(report, HoldingSC.REPORTOUTPUTTYPE, cblClient, this, _ReportServiceResponse, null, null);
            }
            if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                _DynamicTabItemsCount++;
                // The preview tab and the end of the busy state go to the host control when one
                // was given, otherwise to this control.
                if (_BaseControl != null)
                {
                    _BaseControl.AddTabItem(rpt, o.c837270baa5ad10f2cf2d629f68f1d7ea(28589) + _DynamicTabItemsCount.ToString());
                    _BaseControl.IsLoading = false;
                }
                else
                {
                    base.AddTabItem(rpt, o.c837270baa5ad10f2cf2d629f68f1d7ea(28589) + _DynamicTabItemsCount.ToString());
                    base.IsLoading = false;
                }

            }
            cblClient = null;
            report = null;
        }

        /// <summary>
        /// Appends one block of text that CSV builds from each client's BO id, name and firm
        /// number. Append mode creates the file when it is missing, and ReadWrite sharing lets
        /// others open it in the meantime.
        /// </summary>
        private void WriteClientListtoCSVFile(string filePath, ObservableCollection<SelectedClientSC> uDSClientCollection)
        {
            string lGen = uDSClientCollection.CSV(c1 => MyMethods.GetCSV(new object[] { c1.cClientBoId, c1.cClientName, c1.nFirmnumber }));
            using (var stream = System.IO.File.Open(filePath, System.IO.FileMode.Append, System.IO.FileAccess.Write, FileShare.ReadWrite))
            {
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.WriteLine(lGen);
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// This form supplies no backstage, no Excel parameters and no CRUD control, so these
        /// members return null.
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
        /// Aborts the service client, removes every handler the form attached, then nulls its
        /// fields and named controls. Handlers are removed before controls are nulled, because
        /// removal dereferences them. vmCheckBoxChooseClient is dereferenced here, so
        /// chkSlider_Loaded must have run.
        /// </summary>
        public void Dispose()
        {
            if (_mainReportService != null)
            {
                _mainReportService.Abort();
                _mainReportService.GetBoHoldingSingleCompleted -= MainReport_GetBoHoldingSingleCompleted;
                _mainReportService.GetHoldingReportDataPrintCompleted -= mReport_GetHoldingReportDataPrintCompleted;
                _mainReportService.GetHoldingLayoutDetailsCompleted -= _MainReportSrvClient_GetHoldingLayoutDetailsCompleted;
                _mainReportService.SaveHoldingLayoutDetailsCompleted -= _MainReportSrvClient_SaveHoldingLayoutDetailsCompleted;
                _mainReportService = null;
            }
            chkValuation.EditValueChanged -= chkValuation_EditValueChanged;
            dtBounceMailFromDate.Validate -= DtpBounceMailFromDate_Validate;
            dtBounceMailToDate.Validate -= DtpBounceMailFromDate_Validate;
            chkPermanentaddress.EditValueChanging -= chkHoldWithVal_EditValueChanging;
            vmCheckBoxChooseClient.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            ucBranchFamilyControl.EditValueChanged -= BranchFamily_EditValueChanged;
            ucRptSelection.EditValueChanged -= ReportCriteria_EditValueChanged;
            ucUDS.CheckBoxChooseClient.EditValueChanged -= chkUDS_EditValueChanged;
            ucUDS.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            ucRptSelection.dpComboEdit.SelectedIndexChanged -= cboDP_SelectedIndexChanged;
            ucUDS.OnRowDelete -= UDSControl_OnRowDelete;
            HoldingSC = null;
            _CompanySpecificSC = null;
            _ReportParameters = null;
            vmCheckBoxChooseClient = null;
            _ReportServiceResponse = null;
            lstSelectedClientSC = null;
            ucUDS = null;
            ucRptSelection = null;
            ucNewClientDetails = null;
            ucBranchFamilyControl = null;
            vmImport = null;
            _DynamicTabItemsCount = 0;
            _ReportFileName = null;
            _ChkHoldWithValuationNew = null;
            FilteredClients = null;
            _BaseControl = null;
            confirmationmessageClosed = null;
            refFinYr = null;
            _ReportFileOutputType = null;
            lcMain = null;
            Resources.Clear();
            Resources = null;
            btnreport = null;
            chkClientList = null;
            chkPermanentaddress = null;
            chkdualprint = null;
            chkdPrintOldDosForm = null;
            chkLedgerBalance = null;
            chkNewClosingRate = null;
            chkNoHolding = null;
            chkdHoldWithPermanentaddress = null;
            chkPageSkip = null;
            chkValuation = null;
            dtdmarket = null;
            dtBounceMailFromDate = null;
            dtBounceMailToDate = null;
            ReportListPassword = null;
            ucMainHolding = null;
            lgReprint = null;
            gbCriteria = null;
            lgNormalSelection = null;
            lcReprintPath = null;
            lcReprintButton = null;
            RefFinYr = null;
            RefName = null;
            lgFilters = null;
            rbAllDigital = null;
            rbAllEasy = null;
            rbAllPoa = null;
            rbExcludeDigital = null;
            rbExcludeEasy = null;
            rbExcludePoa = null;
            rbIncludeDigital = null;
            rbIncludeEasy = null;
            rbIncludePoa = null;
            _Reprintfilename = null;
            txtFileName = null;
            txtReprintReportPath = null;
            txtFtpPath = null;
            lgClientSelection = null;
        }

        public string GetTitle()
        {
            return o.c837270baa5ad10f2cf2d629f68f1d7ea(136136);
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// Focus starts on the depository combo when the company has several depositories,
        /// otherwise on the destination combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return ucRptSelection.dpComboEdit;
                }
                return ucRptSelection.cmbDestination;
            }
        }
    }
}
