/*
 * Collects the criteria for four branch-family holding reports in an IsinBranchFamilyHoldParamSC
 * held as the DataContext, validates them and asks the report service for the data asynchronously.
 * The constructor picks the report type and UDS layout from the window type, subscribes both
 * service completion events and hands the screen, preview and print callbacks to _ImportControl.
 * Screen output opens a separate screen tab with a clone of the parameters, while preview and
 * print run the validation, CompanyData and BindReport, and the rows arrive in the
 * GetIsinBranchFamilyHoldCompleted handler. That handler either writes a text export after a
 * confirmation, or splits the rows into _SourceList and builds one report per entry through
 * PrintAsync and ReportModel. ReportModel reads _Compan and folder, so CompanyData must run before
 * the request and the handler must set folder before PrintAsync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AppControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.ReportConfiguration;
using Microsoft.Win32;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.Spreadsheet;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for ISINBranchFamilyHoldingReport.xaml
    /// </summary>
   
    public partial class ISINBranchFamilyHoldingReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor with both completion handlers attached; Dispose aborts it,
        /// detaches them and sets it to null.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Filled by CompanyData from the firm number; ReportModel reads its address, contact and
        /// compliance fields, so it must be set before any report is built.
        /// </summary>
        CompanySC _Compan;
        /// <summary>
        /// Pre-incremented before each PRINT tab, so the tabs read Report-1, Report-2 and so on. It
        /// is never reset, so numbering continues across runs of this control.
        /// </summary>
        int fileCounter;
        /// <summary>
        /// One entry per report to build, produced by BranchFamilyHoldingReportConfig in the
        /// completion handler; PrintAsync iterates it and every ReportModel also receives the whole
        /// list.
        /// </summary>
        List<ReportServiceResponse> _SourceList;
        /// <summary>
        /// The UDS check box, captured when it loads; it stays null until then, which GroupBasedOn
        /// and ReportCriteria_EditValueChanged both check.
        /// </summary>
        CheckEdit ChkNormalAdvancedSlider;
        /// <summary>
        /// Fixed by the constructor; it selects the report type, the UDS layout, tab titles, the
        /// report class and the ProductType code.
        /// </summary>
        WindowType _currWindowType;
        string oustatus = string.Empty;
        /// <summary>
        /// Holds the one-shot handler attached to MyMessageHelper.Closed so that the handler can
        /// detach itself. Only one pending confirmation is tracked at a time.
        /// </summary>
        EventHandler _CriteriaCompareHandler;
        /// <summary>
        /// String taken from the service result; it is passed to every report as the
        /// BranchFamilyName parameter.
        /// </summary>
        string folder = string.Empty;

        #region Constructor
        /// <summary>
        ///  Initializes a New instance of the ISINBranchFamilyHoldingReport Class
        /// </summary>
        public ISINBranchFamilyHoldingReport(WindowType vCurrWindowType)
        {
            InitializeComponent();
            // HoldingsReportForIsinInBranchFamily matches none of these three checks, so for it
            // ReportCriteria.ReportType keeps the value it had after InitializeComponent.
            if (vCurrWindowType == WindowType.HoldingsReportForBeneficiaryInBranchFamily)
            {
                ReportCriteria.ReportType = ReportNames.IndividualHoldingsReportIsin;
            }
            if (vCurrWindowType == WindowType.ParticularsOfTransactionForIsinInBranchFamily)
            {
                ReportCriteria.ReportType = ReportNames.ParticularsOfTransactionIsin;
            }
            if (vCurrWindowType == WindowType.ConsolidatedHoldingReportByIsinInBranchFamily)
            {
                ReportCriteria.ReportType = ReportNames.ConsolidatedHoldingReportIsin;
            }
            // The holding-type handler detaches itself after its first completion; the data
            // handler stays attached until Dispose.
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetIsinBranchFamilyHoldCompleted += new EventHandler<GetIsinBranchFamilyHoldCompletedEventArgs>(_MainReportSrvClient_GetIsinBranchFamilyHoldCompleted);
            _MainReportSrvClient.GetHoldingTypeDetailsCompleted += new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);

            // Must be set before UDSInitialisation, which branches on it.
            _currWindowType = vCurrWindowType;
            // Assigning _ReportData sets the DataContext, so the XAML bindings edit this object
            // directly. The defaults cover the company start date up to now, with the NONE
            // grouping, and show pledgee holdings only when the company parameter is "Y".
            _ReportData = new IsinBranchFamilyHoldParamSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                NCMBEXCHANGE = 11,
                DFROMDATE= Company.Current.DSTARTDATE,
                DTODATE = DateTime.Now,
                NONE = true,
                p_bShowPledgeeHolding = (Company.Parameters.CShowPledgeeHolding == "Y") ? true : false,
            };
            // Screen output goes to IsinHoldings, and preview and print output go to their own
            // callbacks; each returns whether it went ahead.
            _ImportControl.Screen = IsinHoldings;
            _ImportControl.Preview = IsinHoldingsPreview;
            _ImportControl.Print = IsinHoldingsPrint;
            UDSInitialisation();
            LoadListControl();
            // This only starts the request. Index 0 is selected at once on whatever items already
            // exist, and the completion handler selects index 0 again when the real list arrives.
            LoadHoldingTypes();
            chkHoldingType.SelectedIndex = 0;
            // Set after the object is built because the initializer above does not include it.
            _ReportData.ISNEWRATE=true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or Sets DataContext
        /// </summary>
        public IsinBranchFamilyHoldParamSC _ReportData
        {
            // Returns null if the DataContext holds anything other than an
            // IsinBranchFamilyHoldParamSC, and Dispose relies on the setter to clear the
            // DataContext.
            get
            {
                return DataContext as IsinBranchFamilyHoldParamSC;
            }
            set
            {
                DataContext = value;
            }
        }
        #endregion

        #region Events
        /// <summary>
		/// Called to print parameters
		/// </summary>
		/// <returns></returns>
        private bool IsinHoldingsPrint()
        {
            // Validation has two stages. Binding rules are checked first and ShowValidationError
            // is shown on failure. IsValid then applies the cross-field rules and shows its own
            // message. True means the request was sent, not that the report is ready.
            var bIsValid = MyValidationHelper.IsValid(this);
            if (bIsValid == true)
            {
                if (IsValid())
                {
                    // CompanyData must run first because it fills _Compan and the holding-type
                    // Type and ReportTypeDesc that travel with the request.
                    CompanyData();
                    BindReport();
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
            return bIsValid;
        }

        /// <summary>
        /// Called to preview parameters
        /// </summary>
        /// <returns></returns>
        private bool IsinHoldingsPreview()
        {
            // Same flow as IsinHoldingsPrint, except that IsLoading is raised before CompanyData
            // so the busy state covers the company lookup as well.
            var bIsValid = MyValidationHelper.IsValid(this);

            if (bIsValid == true)
            {
                if (IsValid())
                {
                    IsLoading = true;
                    CompanyData();
                    BindReport();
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
            return bIsValid;
        }

        /// <summary>
        /// Called to print screen 
        /// </summary>
        /// <returns></returns>
        private bool IsinHoldings()
        {
            // The screen tab receives _ReportData.Clone() rather than the live DataContext object.
            // The tab title prefix depends on the window type, and for any other window type the
            // screen control is created but no tab is added.
            var holdings = new ISINBranchFamilyHoldingReportScreen(_ReportData.Clone() as IsinBranchFamilyHoldParamSC, _currWindowType);
            if (_currWindowType == WindowType.HoldingsReportForIsinInBranchFamily)
            {
                AddTabItem(holdings, "Holdings Report - ");
            }
            else if (_currWindowType == WindowType.HoldingsReportForBeneficiaryInBranchFamily)
            {
                AddTabItem(holdings, "Beneficiary Holdings Report - ");
            }
            else if (_currWindowType == WindowType.ParticularsOfTransactionForIsinInBranchFamily)
            {
                AddTabItem(holdings, "Particulars of Transaction - ");
            }
            else if (_currWindowType == WindowType.ConsolidatedHoldingReportByIsinInBranchFamily)
            {
                AddTabItem(holdings, "Consolidated Holdings - ");
            }
            // Screen output runs no validation and always reports success.
            return true;
        }
        #endregion

        #region Methods

        #region BindReport
        /// <summary>
        /// Bind the Report
        /// </summary>
        private void BindReport()
        {
            try
            {
                // IsLoading is cleared by the completion handler. The window type is sent along
                // with the parameters, and only an IOException raised while starting the call is
                // caught here.
                IsLoading = true;
                _MainReportSrvClient.GetIsinBranchFamilyHoldAsync(_ReportData, _currWindowType);
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }
        #endregion

        /// <summary>
        /// Validation For UDS and RTAs
        /// </summary>
        /// <returns></returns>
        int OtherValidate()
        {
            // Returns the number of UDS rows and, as a side effect, writes UDSOTHERS from their
            // CCODE values. For example, codes A1 and B2 give "  [UDS: A1, B2]" and a return of 2.
            // When UDS is off or the collection is null or empty, it returns 0 and leaves
            // UDSOTHERS as it was.
            if (_ReportData.UDS == true)
            {
                if (UDSOtherDetails.UDSOtherDetailsCollection != null)
                {
                    if (UDSOtherDetails.UDSOtherDetailsCollection.Count > 0)
                    {
                        _ReportData.UDSOTHERS = string.Format("  [UDS: {0}]", string.Join(", ", UDSOtherDetails.UDSOtherDetailsCollection.Select(obj => obj.CCODE).ToArray()));
                        return UDSOtherDetails.UDSOtherDetailsCollection.Count;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Checking Validation for UDS RTAS and Inclusive and exclusive status
        /// </summary>
        /// <returns></returns>
        bool IsValid()
        {
            // The checks run in order and stop at the first failure. With UDS on, at least one UDS
            // row is required. With UDS off, only UDSRTAs is cleared.
            if (_ReportData.UDS == true)
            {
                if (OtherValidate() <= 0)
                {
                    ShowInformation("Please select Other Details for UDS");
                    return false;
                }
            }
            else 
            {
                _ReportData.UDSRTAs = string.Empty;
            }
            // At least one holding type must be ticked; CompanyData builds Type from these items.
            if (chkHoldingType.SelectedItems.Count == 0)
            {
                ShowInformation("Please select Holding Type");
                return false;
            }
            // The client range must be both blank, meaning all demat, or both filled. For example,
            // a From of 1001 with an empty To is rejected.
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID)) ||
                (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID)))
            {
                ShowInformation("Please Select either All Demat or From/To Demat");
                return false;
            }
            // SHOWVALUATION is copied from the check box only after every earlier rule has passed.
            if (chkValuation.IsChecked == true)
            {
                _ReportData.SHOWVALUATION=true;
            }
            else
            {
                _ReportData.SHOWVALUATION = false;
            }
            return true;
        }

        /// <summary>
        /// Async call for Print
        /// <param name="outputFolderpath">Source is a single report or multiple</param>
        /// </summary>
        private void PrintAsync(string outputFolderpath = null)
        {
            // Relies on _SourceList from the completion handler. Each DataList is cast with as, so
            // a list of another type arrives as null, and each FileName becomes the report Prefix.
            // outputFolderpath is null except for individual printing.
            foreach (var response in _SourceList)
            {
                ReportModel(response.DataList as List<BranchFAMISINHoldSC>, outputFolderpath, response.FileName);

            }
        }

        /// <summary>
        /// Bind Report
        /// <param name="outputFolderpath">Independent report output file path</param>
        /// <param name="prefixFileName">Independent report output file name</param> 
        /// </summary>
        private void ReportModel(List<BranchFAMISINHoldSC> reportData, string outputFolderpath = null, string prefixFileName = null)
        {
            // Beneficiary and particulars window types use the detail or summary report, chosen by
            // IsDetails. ISIN and consolidated window types use the ISIN holding report, and any
            // other window type builds nothing. The classes take the same values under different
            // parameter names, such as the logo height and the parameter object.
            ReportModel reportViewer;
            if (_currWindowType == WindowType.HoldingsReportForBeneficiaryInBranchFamily || _currWindowType == WindowType.ParticularsOfTransactionForIsinInBranchFamily)
            {
                if (_ReportData.IsDetails)
                {
                    var reports = new Rpt.MainReports.RptBranchFamilyHoldingDetailReport();
                    
                                        reports.Parameters["NDPID"].Value = Company.Current.NDPID;
                    // Prefix takes the response file name and ReportName takes the output folder,
                    // which is null unless reports are printed individually.
                    reports.Parameters["Prefix"].Value = prefixFileName;
                    reports.Parameters["ReportName"].Value = outputFolderpath;
                    reports.Parameters["RunDate"].Value = _ReportData.bRunDateRunTime;
                    reports.Parameters["CCOMPANYADDRESS1"].Value = _Compan.CADDRESS1;
                    reports.Parameters["CCOMPANYADDRESS2"].Value = _Compan.CADDRESS2;
                    reports.Parameters["CCOMPANYADDRESS3"].Value = _Compan.CADDRESS3;
                   reports.Parameters["CCOMPANYCITYSTATEPIN"].Value = _Compan.CCOMPANYCITYSTATEPIN;
                    reports.Parameters["CCOMPANYNAME"].Value = _Compan.CCOMPANYNAME.ToUpper();
  
                    // Only non-blank parts are joined, each with its label. For example, telephone
                    // 12345 and fax 678 with the other fields blank give "Ph. 12345 Fax. 678".
                    // Every field is trimmed, so none may be null.
                    reports.Parameters["CCOMPANYCONTACTDETAILS"].Value = (_Compan.CTELEPHONE.Trim() != "" ? $"Ph. {_Compan.CTELEPHONE.Trim()}" : "")
                                                                       + (_Compan.CFAX.Trim() != "" ? $" Fax. {_Compan.CFAX.Trim()}" : "")
                                                                       + (_Compan.CEMAIL.Trim() != "" ? $" Email :{_Compan.CEMAIL.Trim()}" : "")
                                                                       + (_Compan.CWEBSITE.Trim() != "" ? (" Website : " + _Compan.CWEBSITE.Trim()) : "");
                    
                    // Falls back to "N" when the company parameter is blank.
                    reports.Parameters["PrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "N" : Company.Parameters.CPrePrinted;
                    // Only the first two window types reach this branch, so the value is CHBI or
                    // BTSI here, never the HRFI fallback.
                    reports.Parameters["ProductType"].Value = (_currWindowType == WindowType.HoldingsReportForBeneficiaryInBranchFamily) ? "CHBI" : ((_currWindowType == WindowType.ParticularsOfTransactionForIsinInBranchFamily) ? "BTSI" : "HRFI");
                    reports.Parameters["ReportOutputType"].Value = this._ReportData.REPORTOUTPUTTYPE.ToString();
                    // Four parts are joined by single spaces even when a part is empty. For
                    // example, PAN X with the other three parts empty gives "PAN: X" followed by
                    // three spaces. The date part gets its prefix only when the date text is not
                    // empty.
                    reports.Parameters["ComplianceDetails"].Value = String.Format("{0} {1} {2} {3}", 
                        _Compan.CITPANNUMBER.Trim() != "" ? $"PAN: {_Compan.CITPANNUMBER.Trim()}" : "",
                        _Compan.CCIN.Trim() != "" ? $"CIN: {_Compan.CCIN.Trim()}" : "", 
                        _Compan.CSTREGNUMBER.Trim(),
                        String.IsNullOrEmpty(_Compan.DSTREGDDATE.Date.GetString().Trim()) ? String.Empty : "w.e.f " + _Compan.DSTREGDDATE.Date.GetString().Trim());
                    // The detail report takes the logo height under this name; the summary report
                    // takes it as NReportTop and the ISIN report as HeaderHeightPx.
                    reports.Parameters["CompanyReportLogoHeight"].Value = Company.Parameters.NReportTop;
                    reports.Parameters["NSORTORDER"].Value = _ReportData.NSORTORDER;
                    reports.Parameters["BranchFamilyName"].Value = folder;
                    reports.Parameters["CDIGITALSIGNMSG"].Value = Company.Parameters.CDIGITALSIGNMSG;
                     reports.Parameters["ReportParameterBean"].Value = _ReportData;
                    // A ReportModel is built for every output type, but only PRINT adds it as a
                    // tab and clears IsLoading here.
                    reportViewer = new ReportModel(reports, _ReportData.REPORTOUTPUTTYPE, reportData, this, _SourceList);
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PRINT)
                    {
                        // The pre-increment makes the first tab Report-1.
                        AddTabItem(reportViewer, "Report-" + ++fileCounter);
                        IsLoading = false;
                    }
                    reportData = null;
                    reports = null;
                }
                else
                {
                    // Takes the same parameters as the detail report, except that the logo height
                    // goes in NReportTop and the parameter object in ObjBranchFamilyHoldParamSC.
                    var reports = new Rpt.MainReports.RptBranchFamilyHoldingSummaryReport();
                    reports.Parameters["NDPID"].Value = Company.Current.NDPID;
                    reports.Parameters["Prefix"].Value = prefixFileName;
                    reports.Parameters["ReportName"].Value = outputFolderpath;
                    reports.Parameters["RunDate"].Value = _ReportData.bRunDateRunTime;
                    reports.Parameters["CCOMPANYADDRESS1"].Value = _Compan.CADDRESS1;
                    reports.Parameters["CCOMPANYADDRESS2"].Value = _Compan.CADDRESS2;
                    reports.Parameters["CCOMPANYADDRESS3"].Value = _Compan.CADDRESS3;
                    reports.Parameters["CCOMPANYCITYSTATEPIN"].Value = _Compan.CCOMPANYCITYSTATEPIN;
                    reports.Parameters["CCOMPANYNAME"].Value = _Compan.CCOMPANYNAME.ToUpper();

                    reports.Parameters["CCOMPANYCONTACTDETAILS"].Value = (_Compan.CTELEPHONE.Trim() != "" ? $"Ph. {_Compan.CTELEPHONE.Trim()}" : "")
                     + (_Compan.CFAX.Trim() != "" ? $" Fax. {_Compan.CFAX.Trim()}" : "")
                     + (_Compan.CEMAIL.Trim() != "" ? $" Email :{_Compan.CEMAIL.Trim()}" : "")
                     + (_Compan.CWEBSITE.Trim() != "" ? (" Website : " + _Compan.CWEBSITE.Trim()) : "");
                     reports.Parameters["PrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "N" : Company.Parameters.CPrePrinted;
                    // As in the detail branch, only CHBI or BTSI can result here.
                    reports.Parameters["ProductType"].Value = (_currWindowType == WindowType.HoldingsReportForBeneficiaryInBranchFamily) ? "CHBI" : ((_currWindowType == WindowType.ParticularsOfTransactionForIsinInBranchFamily) ? "BTSI" : "HRFI");
                    reports.Parameters["ReportOutputType"].Value = this._ReportData.REPORTOUTPUTTYPE.ToString();
                    reports.Parameters["ComplianceDetails"].Value = String.Format("{0} {1} {2} {3}", 
                        _Compan.CITPANNUMBER.Trim() != "" ? $"PAN: {_Compan.CITPANNUMBER.Trim()}" : "",
                        _Compan.CCIN.Trim() != "" ? $"CIN: {_Compan.CCIN.Trim()}" : "", 
                        _Compan.CSTREGNUMBER.Trim(),
                        String.IsNullOrEmpty(_Compan.DSTREGDDATE.Date.GetString().Trim()) ? String.Empty : "w.e.f " + _Compan.DSTREGDDATE.Date.GetString().Trim());
                    reports.Parameters["NReportTop"].Value = Company.Parameters.NReportTop;
                    reports.Parameters["NSORTORDER"].Value = _ReportData.NSORTORDER;
                    reports.Parameters["BranchFamilyName"].Value = folder;
                    reports.Parameters["CDIGITALSIGNMSG"].Value = Company.Parameters.CDIGITALSIGNMSG;
                    reports.Parameters["ObjBranchFamilyHoldParamSC"].Value = _ReportData;
                    reportViewer = new ReportModel(reports, _ReportData.REPORTOUTPUTTYPE, reportData, this, _SourceList);
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PRINT)
                    {
                     
                        AddTabItem(reportViewer, "Report-" + ++fileCounter);
                        IsLoading = false;
                    }
                    reportData = null;
                    reports = null;

                }
            }
            else if (_currWindowType == WindowType.HoldingsReportForIsinInBranchFamily || _currWindowType == WindowType.ConsolidatedHoldingReportByIsinInBranchFamily)
            {
                // This report takes the run-date flag under ShowCompanyDetails, the logo height
                // under HeaderHeightPx and the parameter object under ReportSC.
                var reports = new Rpt.MainReports.RptIsinHoldingAndIsinIpoReport();
                reports.Parameters["ReportName"].Value = outputFolderpath;
                reports.Parameters["Prefix"].Value = prefixFileName;
                reports.Parameters["NDPID"].Value = Company.Current.NDPID;
                reports.Parameters["ShowCompanyDetails"].Value = _ReportData.bRunDateRunTime;
                reports.Parameters["CCOMPANYADDRESS1"].Value = _Compan.CADDRESS1;
                reports.Parameters["CCOMPANYADDRESS2"].Value = _Compan.CADDRESS2;
                reports.Parameters["CCOMPANYADDRESS3"].Value = _Compan.CADDRESS3;
                reports.Parameters["CCOMPANYCITYSTATEPIN"].Value = _Compan.CCOMPANYCITYSTATEPIN;
                reports.Parameters["CCOMPANYNAME"].Value = _Compan.CCOMPANYNAME.ToUpper();


                reports.Parameters["CCOMPANYCONTACTDETAILS"].Value = (_Compan.CTELEPHONE.Trim() != "" ? $"Ph. {_Compan.CTELEPHONE.Trim()}" : "")
                 + (_Compan.CFAX.Trim() != "" ? $" Fax. {_Compan.CFAX.Trim()}" : "")
                 + (_Compan.CEMAIL.Trim() != "" ? $" Email :{_Compan.CEMAIL.Trim()}" : "")
                 + (_Compan.CWEBSITE.Trim() != "" ? (" Website : " + _Compan.CWEBSITE.Trim()) : "");
                 reports.Parameters["PrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "N" : Company.Parameters.CPrePrinted;
                // Only the ISIN and consolidated window types reach this branch, so this always
                // evaluates to HRFI.
                reports.Parameters["ProductType"].Value = (_currWindowType == WindowType.HoldingsReportForBeneficiaryInBranchFamily) ? "CHBI" : ((_currWindowType == WindowType.ParticularsOfTransactionForIsinInBranchFamily) ? "BTSI" : "HRFI");
                reports.Parameters["ReportOutputType"].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
                reports.Parameters["ComplianceDetails"].Value = String.Format("{0} {1} {2} {3}", 
                    _Compan.CITPANNUMBER.Trim() != "" ? $"PAN: {_Compan.CITPANNUMBER.Trim()}" : "",
                    _Compan.CCIN.Trim() != "" ? $"CIN: {_Compan.CCIN.Trim()}" : "", 
                    _Compan.CSTREGNUMBER.Trim(),
                    String.IsNullOrEmpty(_Compan.DSTREGDDATE.Date.GetString().Trim()) ? String.Empty : "w.e.f " + _Compan.DSTREGDDATE.Date.GetString().Trim());
                reports.Parameters["HeaderHeightPx"].Value = Company.Parameters.NReportTop;
                reports.Parameters["NSORTORDER"].Value = _ReportData.NSORTORDER;
                reports.Parameters["BranchFamilyName"].Value = folder;

                reports.Parameters["ReportSC"].Value = _ReportData;
                reports.Parameters["CDIGITALSIGNMSG"].Value = Company.Parameters.CDIGITALSIGNMSG;

                reportViewer = new ReportModel(reports, _ReportData.REPORTOUTPUTTYPE, reportData, this, _SourceList);
                // As in the other branches, only PRINT output opens a tab here.
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PRINT)
                {
                    AddTabItem(reportViewer, "Report-" + ++fileCounter);
                    IsLoading = false;
                }
                reportData = null;
                reports = null;

            }
        }

        #region Load Holding Type
        /// <summary>
        /// Load Holding Type
        /// </summary>
        void LoadHoldingTypes()
        {
            // Cleared by _MainReportSrvClient_GetHoldingTypeDetailsCompleted, which also fills
            // chkHoldingType.
            IsLoading = true;
            _MainReportSrvClient.GetHoldingTypeDetailsAsync(null);
        }
        #endregion

        #region Company Data
        /// <summary>
        /// To get the Company Data
        /// </summary>
        void CompanyData()
        {
            // Single throws unless exactly one company matches the firm number, so a missing or
            // duplicated firm stops the request before it is sent.
            _Compan = Data.Companies.Single(c => c.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(_Compan);

            // The company name is taken from Company.Current, not from the record just looked up.
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // The run-date flag is true only when the company parameter is exactly "Y".
            _ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "Y") ? true : false;
            // Type and ReportTypeDesc are rebuilt from the ticked items on every call. For
            // example, items A (value 1) and B (value 3) give Type "1,3" and ReportTypeDesc
            // "(A,B)". An ALL item sets Type to the quoted 'ALL', empties the description and
            // returns at once, which discards earlier values and skips the parentheses.
            _ReportData.Type = null;
            _ReportData.ReportTypeDesc = string.Empty;
            foreach (ComboBoxData newItem in chkHoldingType.SelectedItems)
            {
                _ReportData.ReportTypeDesc = string.IsNullOrWhiteSpace(_ReportData.ReportTypeDesc) ? newItem.DisplayMember : _ReportData.ReportTypeDesc + "," + newItem.DisplayMember;
                if (newItem.DisplayMember.ToString() == "ALL")
                {
                    _ReportData.Type = "'ALL'";
                    _ReportData.ReportTypeDesc = string.Empty;
                    return;
                }
                _ReportData.Type = _ReportData.Type == null ? newItem.CValueMember : _ReportData.Type + "," + newItem.CValueMember;
            }
            // Reached only when no ALL item was ticked.
            _ReportData.ReportTypeDesc = "(" + _ReportData.ReportTypeDesc + ")";

        }
        #endregion

        #region Load UDS RTAs
        /// <summary>
        /// Each window type sets the UDS grid headers, the list type, the range labels, the default
        /// file name and which panel is visible. ISIN and consolidated hide the UDS group and show
        /// BranchFamily, and the other two do the reverse. Only the beneficiary type uses plain
        /// From/To labels.
        /// </summary>
        void UDSInitialisation()
        {
            string[] HeaderNames;
            if (_currWindowType == WindowType.HoldingsReportForIsinInBranchFamily)
            {
                HeaderNames = new string[] { "From Code", "To Code" };
                UDSOtherDetails.UDSReportType = ReportListType.IndividualHoldingReportForIsin;
                UDSOtherDetails.GridColumnsHeaderNames = HeaderNames;
                UDSOtherDetails.SetColumnHeaders(HeaderNames);
                otherControl.PopulateHeaderName(HeaderNames);
                otherControl.FromLabel = "Demat From";
                otherControl.ToLabel = "Demat To";
                otherControl.ControlReportType = ReportListType.IndividualHoldingReportForIsin;
                otherControl.ControlHeader = "Select the Demat Client IDs to be Included/Excluded from Report";
                grpUDSOtherDetails.Visibility = Visibility.Collapsed;
                ReportCriteria.DefaultFileName = "BranchFamilyHoldingsReportOnIsin";
                BranchFamily.Visibility = Visibility.Visible;
            }
            else if (_currWindowType == WindowType.HoldingsReportForBeneficiaryInBranchFamily)
            {
                HeaderNames = new string[] { "From Code", "To Code" };
                UDSOtherDetails.UDSReportType = ReportListType.IndividualHoldingReportForBeneficiary;
                UDSOtherDetails.GridColumnsHeaderNames = HeaderNames;
                UDSOtherDetails.SetColumnHeaders(HeaderNames);
                otherControl.PopulateHeaderName(HeaderNames);
                otherControl.FromLabel = "From";
                otherControl.ToLabel = "To";
                otherControl.ControlReportType = ReportListType.IndividualHoldingReportForBeneficiary;
                otherControl.ControlHeader = "Select the Beneficiary Code to be Included/Excluded from Report";
                grpUDSOtherDetails.Visibility = Visibility.Visible;
                ReportCriteria.DefaultFileName = "BranchFamilyHoldingsReportOnBeneficiary";
                BranchFamily.Visibility = Visibility.Collapsed;
            }
            else if (_currWindowType == WindowType.ParticularsOfTransactionForIsinInBranchFamily)
            {
                HeaderNames = new string[] { "From Code", "To Code" };
                UDSOtherDetails.UDSReportType = ReportListType.ParticularsOfTransactionIsin;
                UDSOtherDetails.GridColumnsHeaderNames = HeaderNames;
                UDSOtherDetails.SetColumnHeaders(HeaderNames);
                otherControl.PopulateHeaderName(HeaderNames);
                otherControl.FromLabel = "Demat From";
                otherControl.ToLabel = "Demat To";
                otherControl.ControlReportType = ReportListType.ParticularsOfTransactionIsin;
                otherControl.ControlHeader = "Select the Demat Client IDs to be Included/Excluded from Report";
                grpUDSOtherDetails.Visibility = Visibility.Visible;
                ReportCriteria.DefaultFileName = "BranchFamilyParticularsOfTransactionReportOnIsin";
                BranchFamily.Visibility = Visibility.Collapsed;
            }
            else if (_currWindowType == WindowType.ConsolidatedHoldingReportByIsinInBranchFamily)
            {
                HeaderNames = new string[] { "From Code", "To Code" };
                UDSOtherDetails.UDSReportType = ReportListType.ConsolidatedHoldingReportIsin;
                UDSOtherDetails.GridColumnsHeaderNames = HeaderNames;
                UDSOtherDetails.SetColumnHeaders(HeaderNames);
                otherControl.PopulateHeaderName(HeaderNames);
                otherControl.FromLabel = "Demat From";
                otherControl.ToLabel = "Demat To";
                otherControl.ControlReportType = ReportListType.ConsolidatedHoldingReportIsin;
                otherControl.ControlHeader = "Select the Demat Client IDs to be Included/Excluded from Report";
                grpUDSOtherDetails.Visibility = Visibility.Collapsed;
                ReportCriteria.DefaultFileName = "BranchFamilyConsolidatedHoldingReportOnIsin";
                BranchFamily.Visibility = Visibility.Visible;
            }
            // Runs for every window type, including one that matched no branch above, so both
            // grids always bind CFROMCODE and CTOCODE.
            UDSOtherDetails.SetFieldNames(new string[] { "CFROMCODE", "CTOCODE" });
            otherControl.GridColumnFieldNames = new string[] { "CFROMCODE", "CTOCODE" };
        }
        #endregion

        #region UDSBehaviours

        /// <summary>
        /// Does nothing until the slider has loaded. Both states reset the grouping to NONE with
        /// CODE and ALPHA off, and each plays its own storyboard from the control resources.
        /// </summary>
        private void GroupBasedOn()
        {
            if (ChkNormalAdvancedSlider == null)
                return;

            if (!ChkNormalAdvancedSlider.IsChecked.Value)
            {
                _ReportData.UDS = false;
                _ReportData.NONE = true;
                _ReportData.CODE = false;
                _ReportData.ALPHA = false;
                // Turning UDS off cancels any edit that is in progress in the UDS grid.
                UDSOtherDetails.EntryTable.CancelEditExtended();
                (this.Resources["Group0"] as Storyboard).Begin();
            }
            else
            {
                _ReportData.UDS = true;
                _ReportData.NONE = true;
                _ReportData.CODE = false;
                _ReportData.ALPHA = false;
                // A new empty collection replaces any earlier rows, so OtherValidate returns 0
                // until the user adds at least one.
                UDSOtherDetails.UDSOtherDetailsCollection = new System.Collections.ObjectModel.ObservableCollection<OtherDetailsSelectionSC>();
                UDSOtherDetails.EntryTable.BeginEditExtended();
                (this.Resources["Group1"] as Storyboard).Begin();
            }
        }

        /// <summary>
        /// Called with false for SCREEN output and true otherwise. The Demat range controls follow
        /// the flag only while DemagLID is checked.
        /// </summary>
        private void ControlsEnableDisable(bool Flg)
        {

            MyControlManager.IsEnabled(this, "stupOutputPanel", Flg);

            BranchFamily.IsEditable = Flg;
            chkUDS.IsEnabled = Flg;
            chkValuation.IsEnabled = Flg;
            rb_print.IsEnabled = Flg;
            rb_screen.IsEnabled = Flg;
            otherControl.EnableDisableAllControl(Flg);
            if(otherControl.DemagLID.IsChecked == true)
                otherControl.EnableDisable(Flg);
        }

        /// <summary>
        /// UDS choices: N/A with value 0 and Normal with value 1.
        /// </summary>
        private void LoadListControl()
        {
            ComboBoxSource comboBoxSource = new ComboBoxSource();
            comboBoxSource.Add(new ComboBoxData { DisplayMember = "N/A", CValueMember = "0" });
            comboBoxSource.Add(new ComboBoxData { DisplayMember = "Normal", CValueMember = "1" });
            chkUDS.ItemsSource = comboBoxSource;
        }
        #endregion

        #endregion   
        /// <summary>
        /// The slider starts disabled. Removing the Loaded handler stops the EditValueChanged
        /// handler from being attached again when WPF raises Loaded a second time.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            ChkNormalAdvancedSlider = (CheckEdit)sender;
            ChkNormalAdvancedSlider.IsEnabled = false;
            ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            ChkNormalAdvancedSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// There are three cases. If From/To criteria are filled, a confirmation is handled by
        /// OtherDetailsLoadRemover_Handler. If UDS rows exist, a confirmation is handled by the
        /// inline handler. Otherwise the change is applied at once. The dialog result is read later
        /// from MyMessageHelper.DialogResult in the Closed handler.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                ChkNormalAdvancedSlider = (CheckEdit)sender;
                if (!string.IsNullOrWhiteSpace(_ReportData.CFROMCODE) || !string.IsNullOrWhiteSpace(_ReportData.CFROMDESC) ||
                   !string.IsNullOrWhiteSpace(_ReportData.CTOCODE) || !string.IsNullOrWhiteSpace(_ReportData.CTODESC))
                {
                    _CriteriaCompareHandler = OtherDetailsLoadRemover_Handler;
                    MyMessageHelper.Closed += _CriteriaCompareHandler;
                    var result = MyMessageHelper.ShowConfirmation("On changing UDS, the previously entered From & To in the Code, From & To in the Description and From & To in the Common field/s and its/their corresponding From & To in the Desciption will be lost. Do you want to continue?");
                }
                else if (UDSOtherDetails.UDSOtherDetailsCollection != null && UDSOtherDetails.UDSOtherDetailsCollection.Count > 0)
                {
                    // Detaches itself first so it runs only once. On yes it clears the UDS text
                    // and rows and then applies the new slider state. On no it puts the slider
                    // back to checked.
                    _CriteriaCompareHandler = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _CriteriaCompareHandler;
                        _CriteriaCompareHandler = null;
                        if (MyMessageHelper.DialogResult == true)
                        {
                            _ReportData.UDSOTHERS = string.Empty;
                            UDSOtherDetails.UDSOtherDetailsCollection.Clear();
                            GroupBasedOn();
                        }
                        else
                        {
                            // Remove the Event for avoiding the Infinite loop
                            this.ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                            this.ChkNormalAdvancedSlider.IsChecked = true;
                            // Attach the Event for Future purpose
                            this.ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                        }
                    };
                    MyMessageHelper.Closed += _CriteriaCompareHandler;
                    var result = MyMessageHelper.ShowConfirmation("If Uds is changed,the earlier details provided for UDS will be lost.Do you want to continue?");
                }
                else
                {
                    GroupBasedOn();
                }
            }
        }

        /// <summary>
        /// ToDate, chkUDS and chkTimeOut follow the valuation box: enabled when it is ticked and
        /// disabled when it is cleared. A null value changes nothing.
        /// </summary>
        private void chkValuation_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    ToDate.IsEnabled = (bool)e.NewValue;
                    chkUDS.IsEnabled = (bool)e.NewValue;
                    chkTimeOut.IsEnabled = (bool)e.NewValue;
                }
            }
            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    ToDate.IsEnabled = (bool)e.NewValue;
                    chkUDS.IsEnabled = (bool)e.NewValue;
                    chkTimeOut.IsEnabled = (bool)e.NewValue;
                }
            }
        }

        #region Property Changed Event

        /// <summary>
        /// Method to enable/disable controls based on Screen / Hardcopy selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // A null or empty new value is ignored. An Output change stores the output type and
            // switches the controls, and a DP or date change only clears the branch family
            // selection.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    _ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;

                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.SCREEN)
                    {
                        // SCREEN output disables the print-only controls, clears the branch family
                        // choice and unchecks the UDS slider if it has loaded.
                        ControlsEnableDisable(false);
                        BranchFamily.ClearAll();
                        if (ChkNormalAdvancedSlider != null)
                        {
                            ChkNormalAdvancedSlider.IsChecked = false;
                        }
                    }
                    else
                    {
                        ControlsEnableDisable(true);
                    }
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    BranchFamily.ClearAll();
                }
            }
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// On yes, GroupBasedOn applies the slider's new state and the range control is cleared and
        /// made inactive. On no, the slider is reset to _ReportData.UDS, which still holds the
        /// earlier state because GroupBasedOn did not run. The handler is detached during that
        /// reset.
        /// </summary>
        private void OtherDetailsLoadRemover_Handler(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _CriteriaCompareHandler;
            _CriteriaCompareHandler = null;
            if (MyMessageHelper.DialogResult == true)
            {
                GroupBasedOn();
                otherControl.ClearAll();
                otherControl.IsActive(false);
            }
            else
            {
                // Remove the Event for avoiding the Infinite loop
                this.ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                this.ChkNormalAdvancedSlider.IsChecked = _ReportData.UDS;
                // Attach the Event for Future purpose
                this.ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        #region Service
        /// <summary>
        /// GetIsinBranchFamilyHoldCompleted Service Handler
        /// </summary>
        private void _MainReportSrvClient_GetIsinBranchFamilyHoldCompleted(object sender, GetIsinBranchFamilyHoldCompletedEventArgs e)
        {
            // IsLoading is cleared first so that an error also ends the busy state; a service
            // error is shown and nothing is built.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            Stream DestinationStream = null;
            // The result is decompressed into a ListContainer. A null container skips both output
            // paths.
            var source = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (source != null)
            {
                // In this method the row list is used only for the export writer's record count.
                var reportData = source.GetSourceOfKey(DataKeys.BranchFAMISINHoldListKey) as List<BranchFAMISINHoldSC>;
                // Export asks for a confirmation first. Only a yes opens the save dialog for a
                // text file, and a no writes nothing.
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.EXPORT)
                {
                    _CriteriaCompareHandler = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _CriteriaCompareHandler;
                        _CriteriaCompareHandler = null;
                        if (MyMessageHelper.DialogResult == true)
                        {
                            SaveFileDialog _fileSave = new SaveFileDialog { FileName = _ReportData.CFILENAME };
                            _fileSave.Filter = "Dos File|*.txt";
                             bool? bResult = _fileSave.ShowDialog();
                            
                            // ShowDialog returns false when the user cancels, so the file is
                            // opened only when it returns true.
                            if (bResult.HasValue)
                            {
                                if (bResult.Value)
                                {
                                        _fileSave.DefaultExt = "txt";
                                        // OpenFile opens the chosen file for writing, and the
                                        // stream goes to the DOS writer below.
                                        DestinationStream = _fileSave.OpenFile();
                                        var _printingHelper = new PrintingHelper();
                                    // A progress tab is opened whose maximum is the number of
                                    // normal records in the container.
                                    var start_print = new
                                    {
                                        _PrintLoader = new PrintLoader
                                        {
                                            ProgressMaximum = source.GetSourceOfType<List<BranchFAMISINHoldSC>>(RecorDType.Normal).Count
                                        }
                                    };
                                        DXTabItem tab = AddTabItem(start_print._PrintLoader, start_print._PrintLoader.ReportTabHeader);
                                        _printingHelper.WritingProgress += (e1, e2) =>
                                        {
                                            start_print._PrintLoader.ProgressValue = e2.ProgressPercentage;
                                        };
                                        _printingHelper.backgroundworker.RunWorkerCompleted += (e2, e3) =>
                                        {
                                            start_print._PrintLoader.ProgressVisibility = false;
                                        };

                                        start_print._PrintLoader.PrintCompleted += (s, args) =>
                                        {
                                        };
                                    // The writer receives the row count, this control, the whole
                                    // container, the open stream, the parameters and the window
                                    // type.
                                    var dosfileOreport = new DOSFile.ISINBranchFamilyHoldingReportDOS(reportData.Count,this);
                                    dosfileOreport.PrintDOSFile(source, DestinationStream, _ReportData, _currWindowType);
                                    
                                }
                            }
                                  DestinationStream = null;
                            this.IsLoading = false;
                        }
                    };
                    MyMessageHelper.Closed += _CriteriaCompareHandler;
                    var result = MyMessageHelper.ShowConfirmation("Do you want to Print in the System Pre-defined Folder?");
                }
                else
                {
                    // Non-export output: the configuration splits the normal records into report
                    // responses, and folder is taken from the container's normal string entry
                    // before any report is built.
                    var reportConfiguration = new BranchFamilyHoldingReportConfig();
                    var List = source.GetSourceOfType<List<BranchFAMISINHoldSC>>(RecorDType.Normal);
                    _SourceList = reportConfiguration.BranchFamilyHoldingReportConfiguration(List, _ReportData);
                    folder = source.GetSourceOfType<string>(RecorDType.Normal);
                    string outputFolderpath  = string.Empty;
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PRINT_INDIVIDUALLY)
                    {
                        // The suggested name is CFILENAME plus an underscore and a timestamp, so
                        // Hold becomes Hold_ followed by eight date digits, an underscore and six
                        // time digits.
                        var dirName = string.Format("{0}_{1:yyyyMMdd_HHmmss}", _ReportData.CFILENAME, DateTime.Now);
                        SaveFileDialog _fileSave = new SaveFileDialog { FileName = dirName };
                        if (_fileSave.ShowDialog() == true)
                        {
                            // The save dialog is used to choose a folder. A new path is created as
                            // a directory, an existing file yields its parent directory, and an
                            // existing directory is used as it is. Cancelling builds no reports.
                            if (!System.IO.Directory.Exists(_fileSave.FileName) && !System.IO.File.Exists(_fileSave.FileName))
                            {
                                System.IO.Directory.CreateDirectory(_fileSave.FileName);
                                outputFolderpath = _fileSave.FileName;
                            }
                            else
                            {
                                outputFolderpath = System.IO.File.Exists(_fileSave.FileName) ? Path.GetDirectoryName(_fileSave.FileName) : _fileSave.FileName;
                            }
                            PrintAsync(outputFolderpath);
                        }
                    }
                    else
                    {
                        // Every other output type builds its reports without an output folder.
                        PrintAsync();
                    }
                }
            }
            IsLoading = false;

        }

        /// <summary>
        /// GetHoldingTypeDetailsCompleted Service Handler
        /// </summary>
        void _MainReportSrvClient_GetHoldingTypeDetailsCompleted(object sender, GetHoldingTypeDetailsCompletedEventArgs e)
        {
            // Detaching here means the holding-type list is loaded only once for this control.
            IsLoading = false;
            _MainReportSrvClient.GetHoldingTypeDetailsCompleted -= _MainReportSrvClient_GetHoldingTypeDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var source = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Shows the holding types from the container and selects the first one again as the
            // default.
            chkHoldingType.ItemsSource = source.GetSourceOfType<ComboBoxSource>(RecorDType.Normal);
            chkHoldingType.SelectedIndex = 0;

           
        }
        #endregion

        #endregion
        #region GetControl
        /// <summary>
        /// gets and sets the Title 
        /// </summary>
        public string GetTitle()
        {
            // Also sets TabHeader as a side effect. An unlisted window type returns an empty title
            // and leaves TabHeader unchanged.
            string title = string.Empty;
            switch (_currWindowType)
            {
                case WindowType.HoldingsReportForIsinInBranchFamily:
                    title = "Branch Family Holdings Report On Isin";
                    base.TabHeader = "Branch Family Holdings Report On Isin";
                    break;
                case WindowType.HoldingsReportForBeneficiaryInBranchFamily:
                    title = "Branch Family Holdings Report On Beneficiary";
                    base.TabHeader = "Branch Family Holdings Report On Beneficiary";
                    break;
                case WindowType.ParticularsOfTransactionForIsinInBranchFamily:
                    title = "Branch Family Particulars Of Transaction Report";
                    base.TabHeader = "Branch Family Particulars Of Transaction Report";
                    break;
                case WindowType.ConsolidatedHoldingReportByIsinInBranchFamily:
                    title = "Branch Family Consolidated Holding Report On Isin";
                    base.TabHeader = "Branch Family Consolidated Holding Report On Isin";
                    break;

            }

            return title;
        }

        /// <summary>
        /// gets the Oparations
        /// </summary>
        public Operations GetCRUDControl()
        {
            // This control offers no CRUD operations.
            return null;
        }

        /// <summary>
        /// gets the Back Stage Control
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Intializes the CRUD Control
        /// </summary>
        public void IntializeCRUD()
        {

        }

        /// <summary>
        /// Gets the Default Focusable control for the User Control
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies focus the DP selector first; otherwise focus goes to the
                // client search box.
                if (Company.IsMultiDP)
                {
                    return this.ReportCriteria.dpComboEdit;
                }
                else
                {
                    return this.ReportCriteria.SearchComboClient;
                }

            }
        }

        /// <summary>
        /// Export to Excel the Parameters
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

		public void Dispose()
		{
			// The service handlers and the valuation handler are detached only while the client
			// still exists, so a second call skips this block.
			if (_MainReportSrvClient != null)
			{
				// The pending service call is aborted before its handlers are removed.
				_MainReportSrvClient.Abort();
				_MainReportSrvClient.GetIsinBranchFamilyHoldCompleted -= new EventHandler<GetIsinBranchFamilyHoldCompletedEventArgs>(_MainReportSrvClient_GetIsinBranchFamilyHoldCompleted);
				_MainReportSrvClient.GetHoldingTypeDetailsCompleted -= new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);
				this.chkValuation.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkValuation_EditValueChanged);
				_MainReportSrvClient = null;
			}
			// Detached outside the client block, which requires the slider to have loaded.
			this.ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
			// Cleared before otherControl itself is set to null further down.
			otherControl.ClearAll();
			ChkNormalAdvancedSlider = null;
			_Compan=null;
			// Setting this clears the DataContext through the property setter.
			_ReportData = null;
			BranchFamily                 = null;        
			chkUDS                                   = null;
			chkHoldingType  =null;     
			chkTimeOut                    = null;   
			chkValuation                 = null;   
			ToDate                   = null;       
			grpUDSOtherDetails                = null;
			outputSelectionStackPanel                = null;
			bottomSelectionStackPanel             = null;     
			oustatus                        = null;
			_ImportControl                                 = null;
			otherControl                                = null;
			rb_print                          = null;
			rb_screen                          = null;
			ReportCriteria                        = null;
			UDSOtherDetails                             = null;
            folder = null;
		}
    }
}
