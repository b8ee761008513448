using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Report.Rpt.MainReports;
using System.Linq.Expressions;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using BelmeRa.Report.Controls;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Masters;
using DevExpress.XtraReports.Parameters;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core.ConditionalFormatting;
using System.Collections.ObjectModel;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for CategoryHoldingReport.xaml
    /// </summary>
    public partial class CategoryHoldingReport : BaseControl, IBaseControl
    {
        #region Variables Declarations

        /// <summary>
        /// Service proxy created in the constructor. Its two completed events deliver the holder
        /// types and the report rows, and Dispose aborts it.
        /// </summary>
        MainReportRef.MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Record of the selected firm, filled by getSelectedCompanyDetails. _AddReportToTabItem
        /// reads its address, contact and registration fields, so getSelectedCompanyDetails must
        /// run before any report is built.
        /// </summary>
        CompanySC company;
        BelmeRa.Report.Helper.ReportParameters rptParam;
        /// <summary>
        /// Passed unchanged to every ReportModel built in _AddReportToTabItem.
        /// </summary>
        List<ReportServiceResponse> folderList;
        /// <summary>
        /// Counter for preview tab names. Each previewed report increments it before use, so a
        /// fresh control names its tabs Report1, Report2 and so on. It only grows here, so
        /// numbering carries on across repeated previews.
        /// </summary>
        int TabCount = 0;
        /// <summary>
        /// FormulaFilterString is taken from the first string in the report-row result and is bound
        /// to each report's AccountTypeCodes parameter.
        /// </summary>
        string folderPath = string.Empty, FormulaFilterString = string.Empty, _OutputFileName = string.Empty;
        /// <summary>
        /// Cached UDS slider. It is set when the slider loads and again on each of its value
        /// changes, and is read by _ChkNormalAdvancedUDS_Checked and the output-type handler, which
        /// both skip it while it is null.
        /// </summary>
        private DevExpress.Xpf.Editors.CheckEdit chkSlider;
        /// <summary>
        /// Chooses the layout in SetReportTitle and chooses the report classes and titles in
        /// _AddReportToTabItem.
        /// </summary>
        WindowType _WindowType;
        /// <summary>
        /// Holds the current confirmation-close callback so the lambda can detach itself from
        /// MyMessageHelper.Closed after its first run. Each confirmation raised in this control
        /// overwrites it.
        /// </summary>
        EventHandler _closedHandler;

        #endregion

        #region Constructor

        /// <summary>
        /// The criteria object is created, and so bound as DataContext, before the layout, rate
        /// combo and holder-type request are set up. ISNEWRATE is switched on only after all of
        /// that.
        /// </summary>
        public CategoryHoldingReport()
        {
            InitializeComponent();
            // Tells the shared criteria control which report it is serving.
            ReportSelectionCriteria.ReportType = ReportNames.CATEGORYWISEHOLDINGREPORT;

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetIsinBranchFamilyHoldCompleted += _MainReportSrvClient_GetIsinBranchFamilyHoldCompleted;
            _MainReportSrvClient.GetHoldingTypeDetailsCompleted += _MainReportSrvClient_GetHoldingTypeDetailsCompleted;
            // The firm number starts at the current firm, and the closing and holding dates both
            // start at the current time. Assigning _ReportData sets DataContext, so bindings see
            // this instance.
            _ReportData = new CategoryWiseHoldingParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, DCLOSINGDATE = DateTime.Now, DHOLDINGDATE = DateTime.Now };
            // PrintImportctrl calls back into these three methods. Their boolean results report
            // whether the action was accepted.
            PrintImportctrl.Screen = ScreenAction;
            PrintImportctrl.Preview = PreviewAction;
            PrintImportctrl.Print = PrintAction;
            // SetReportTitle reads _WindowType as it stands at this point in construction.
            SetReportTitle();
            BindComboChkList();
            LoadGridSource();
            // LoadGridSource only starts the request, so the holder-type list can still be empty
            // here. The completion handler repeats this selection once the items arrive.
            cmbHHAccTypes.SelectedIndex = 0;
            _ReportData.ISNEWRATE = true;
        }
        #endregion

        #region Methods

        #region CRUD

        /// <summary>
        /// Criteria object stored as the control's DataContext. The getter yields null whenever
        /// DataContext holds any other type, and every member of this control dereferences it
        /// directly.
        /// </summary>
        public CategoryWiseHoldingParamSC _ReportData
        {
            get { return this.DataContext as CategoryWiseHoldingParamSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Runs the form validator first and the control-specific checks second. On success it
        /// loads company details, then calls GetReport, and returns true. A form-level failure
        /// shows the validation error. A failure in _ManageControlValidationValidation has already
        /// shown its own message. Both failures return false.
        /// </summary>
        private bool PrintAction()
        {
            bool blnCanExecute = MyValidationHelper.IsValid(this);

            if (blnCanExecute)
            {
                // This call also writes SHOWVALUATION and UDSOTHERS into the criteria, so it must
                // come before any report is built from them.
                if (_ManageControlValidationValidation())
                {
                    getSelectedCompanyDetails();
                    GetReport();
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
            return blnCanExecute;
        }

        /// <summary>
        /// Same sequence as PrintAction, except that the loading flag is raised before company
        /// details are loaded.
        /// </summary>
        private bool PreviewAction()
        {
            bool blnCanExecute = MyValidationHelper.IsValid(this);

            if (blnCanExecute)
            {
                if (_ManageControlValidationValidation())
                {
                    // Raised before getSelectedCompanyDetails, so the busy state covers the lookup
                    // too.
                    this.IsLoading = true;
                    getSelectedCompanyDetails();
                    GetReport();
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
            return blnCanExecute;
        }

        /// <summary>
        /// Accepts the screen action without running any of the validation checks used by print and
        /// preview.
        /// </summary>
        private bool ScreenAction()
        {
            object keys = _ReportData.Clone();
            return true;
        }

        /// <summary>
        /// Only raises the loading flag. IsLoading is lowered by the service completion handlers
        /// and by preview tabs in _AddReportToTabItem. An IOException thrown inside the try is
        /// shown to the user as a message.
        /// </summary>
        private void GetReport()
        {
            try
            {
                this.IsLoading = true;
            }
            catch (IOException ioe)
            {
                MyMessageHelper.ShowMessage(ioe.Message).Show();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each showing its own message. UDS
        /// mode needs at least one code, and counting them also fills UDSOTHERS. At least one
        /// holder type must be selected. From and to client ids must be both set or both blank.
        /// When UDS is off, UDSRTAs is blanked. SHOWVALUATION is copied from chkValuation only once
        /// all checks pass.
        /// </summary>
        private bool _ManageControlValidationValidation()
        {

            // The UDS flag is set by _ChkNormalAdvancedUDS_Checked when the slider changes.
            if (_ReportData.UDS)
            {
                if (_GetSelectedUDSCodeCount() <= 0)
                {
                    this.ShowInformation("Please select Code Details");
                    return false;
                }
            }
            else
            {
                _ReportData.UDSRTAs = string.Empty;
            }

            // Checks the multi-select holder-type combo filled by the GetHoldingTypeDetails reply.
            if (cmbHHAccTypes.SelectedItems.Count == 0)
            {
                this.ShowInformation("Please select holder types.");
                return false;
            }

            // Whitespace counts as blank. Example: a from id C001 with a blank to id fails, while
            // both blank or both set passes.
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID))
                ||
                (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID)))
            {
                this.ShowInformation("Please select both the from and to client id");
                return false;
            }

            // IsChecked is nullable, and an indeterminate (null) state is treated as unchecked.
            if (chkValuation.IsChecked == true)
            {
                _ReportData.SHOWVALUATION = true;
            }
            else
            {
                _ReportData.SHOWVALUATION = false;
            }

            return true;
        }

        /// <summary>
        /// Returns how many UDS codes are picked in UDS1. It returns 0 when UDS is off or the
        /// collection is null or empty, and UDSOTHERS is then left as it was. On a positive count
        /// it also writes UDSOTHERS, and the validator relies on that side effect.
        /// </summary>
        private int _GetSelectedUDSCodeCount()
        {
            if (_ReportData.UDS)
            {
                if (UDS1.UDSOtherDetailsCollection != null)
                {
                    if (UDS1.UDSOtherDetailsCollection.Count > 0)
                    {
                        // The escaped braces wrap the comma-joined codes, so codes A1 and B2 give
                        // {A1,B2}.
                        _ReportData.UDSOTHERS = string.Format("{{{0}}}", string.Join(",", UDS1.UDSOtherDetailsCollection.Select(c => c.CCODE).ToArray()));
                        return UDS1.UDSOtherDetailsCollection.Count;
                    }
                }
            }
            return 0;
        }
        #endregion

        /// <summary>
        /// Builds report objects from the service rows and wraps each in a ReportModel together
        /// with the output type, the rows, this control and folderList. Category and subcategory
        /// window types get a detail report followed by a summary report from the same rows.
        /// ISIN-branch and subbroker types get one combined report, and any other window type
        /// produces nothing. DefaultFileDirectory is bound to CHEAD and strFileName to strFileName.
        /// Requires company to be set.
        /// </summary>
        private void _AddReportToTabItem(List<BranchFAMISINHoldSC> resList, string DefaultFileDirectory = null, string strFileName = null)
        {
            // Both category window types share the same pair of report classes and differ only in
            // the title text.
            if (_WindowType == WindowType.CATEGORYWISEHOLDINGREPORT
                || _WindowType == WindowType.SUBCATEGORYWISEHOLDINGREPORT)
            {
                var holdReport = new RptBranchFamilyHoldingDetailReport();
                // NDPID of the current company is bound under bAlphabetical. The same binding is
                // repeated for every report below.
                holdReport.Parameters["bAlphabetical"].Value = Company.Current.NDPID;
                holdReport.Parameters["strFileName"].Value = strFileName;
                holdReport.Parameters["CHEAD"].Value = DefaultFileDirectory;
                holdReport.Parameters["bRunDateRunTime"].Value = _ReportData.bRunDateRunTime;
                holdReport.Parameters["CADDRESS1"].Value = company.CADDRESS1;
                holdReport.Parameters["CADDRESS2"].Value = company.CADDRESS2;
                holdReport.Parameters["CADDRESS3"].Value = company.CADDRESS3;
                holdReport.Parameters["CADDRESSCITYPIN"].Value = company.CCOMPANYCITYSTATEPIN;
                holdReport.Parameters["CCOMPANYNAME"].Value = company.CCOMPANYNAME.ToUpper();
                // Each contact part is added only when its trimmed value is non-empty, followed by
                // a trailing space. A telephone of 123 plus only a website w gives "Tel: 123 Url:
                // w". Every field is trimmed, so none may be null.
                holdReport.Parameters["CTELIO"].Value = string.Format("{0}{1}{2}{3}", company.CTELEPHONE.Trim() != "" ? string.Format("Tel: {0} ", company.CTELEPHONE.Trim()) : "", company.CFAX.Trim() != "" ? string.Format("Fax: {0} ", company.CFAX.Trim()) : "", company.CEMAIL.Trim() != "" ? string.Format("Email: {0} ", company.CEMAIL.Trim()) : "", company.CWEBSITE.Trim() != "" ? "Url: " + company.CWEBSITE.Trim() : "");

                // Preprinted text that is blank or whitespace-only is passed as an empty string.
                holdReport.Parameters["CPREPRINTED"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "" : Company.Parameters.CPrePrinted;

                // In this branch _WindowType is one of the two category types, so the Holding
                // Conformation fallback is not reached.
                holdReport.Parameters["REPORTTITLE"].Value = _WindowType == WindowType.CATEGORYWISEHOLDINGREPORT ? "Category Wise" : _WindowType == WindowType.SUBCATEGORYWISEHOLDINGREPORT ? "Subcategory Wise" : "Holding Conformation";
                holdReport.Parameters["REPORTOUTPUTTYPE"].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
                // Joins PAN, CIN, registration number and registration date. The PAN and CIN parts
                // appear only when non-empty, and the trimmed registration number is always
                // appended. The date part is left out when its text is empty or reads 01/01/1800.
                holdReport.Parameters["CHEADER"].Value = string.Format("{0}{1}{2}{3}", company.CITPANNUMBER.Trim() != "" ? string.Format("IT PAN No.:{0} ", company.CITPANNUMBER.Trim()) : "", company.CCIN.Trim() != "" ? string.Format("CIN:{0} ", company.CCIN.Trim()) : "", company.CSTREGNUMBER.Trim(), (company.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                                                                || company.DSTREGDDATE.Date.GetString().Trim() == "01/01/1800") ? string.Empty : " REG DT:" + company.DSTREGDDATE.Date.GetString().Trim());
                holdReport.Parameters["CompanyReportLogoHeight"].Value = Company.Parameters.NReportTop;
                holdReport.Parameters["nSortOrder"].Value = _ReportData.NSORTORDER;
                holdReport.Parameters["AccountTypeCodes"].Value = FormulaFilterString;
                // The whole criteria object goes to the report, so values set during validation,
                // such as SHOWVALUATION, reach it.
                holdReport.Parameters["ReportParameterBean"].Value = _ReportData;
                var holdReview = new ReportModel(holdReport, _ReportData.REPORTOUTPUTTYPE, resList, this, folderList);
                // Only PREVIEW output adds a tab and lowers the loading flag here. For other
                // output types the model is still built, and what happens with that output type is
                // left to ReportModel.
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
                {
                    AddTabItem(holdReview, "Report" + (++TabCount).ToString());
                    this.IsLoading = false;
                }
                holdReport = null;

                // The summary report repeats the detail report's header values. It binds
                // NReportTop under bAllSelected and the criteria under ncriteria, so these names
                // must match the parameters this report class declares.
                var summaryReport = new RptBranchFamilyHoldingSummaryReport();
                summaryReport.Parameters["bAlphabetical"].Value = Company.Current.NDPID;
                summaryReport.Parameters["strFileName"].Value = strFileName;
                summaryReport.Parameters["CHEAD"].Value = DefaultFileDirectory;
                summaryReport.Parameters["bRunDateRunTime"].Value = _ReportData.bRunDateRunTime;
                summaryReport.Parameters["CADDRESS1"].Value = company.CADDRESS1;
                summaryReport.Parameters["CADDRESS2"].Value = company.CADDRESS2;
                summaryReport.Parameters["CADDRESS3"].Value = company.CADDRESS3;
                summaryReport.Parameters["CADDRESSCITYPIN"].Value = company.CCOMPANYCITYSTATEPIN;
                summaryReport.Parameters["CCOMPANYNAME"].Value = company.CCOMPANYNAME.ToUpper();
                summaryReport.Parameters["CTELIO"].Value = string.Format("{0}{1}{2}{3}", company.CTELEPHONE.Trim() != "" ? string.Format("Tel: {0} ", company.CTELEPHONE.Trim()) : "", company.CFAX.Trim() != "" ? string.Format("Fax: {0} ", company.CFAX.Trim()) : "", company.CEMAIL.Trim() != "" ? string.Format("Email: {0} ", company.CEMAIL.Trim()) : "", company.CWEBSITE.Trim() != "" ? "Url: " + company.CWEBSITE.Trim() : "");

                summaryReport.Parameters["CPREPRINTED"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "" : Company.Parameters.CPrePrinted;

                summaryReport.Parameters["REPORTTITLE"].Value = _WindowType == WindowType.CATEGORYWISEHOLDINGREPORT ? "Category Wise" : _WindowType == WindowType.SUBCATEGORYWISEHOLDINGREPORT ? "Subcategory Wise" : "Holding Conformation";
                summaryReport.Parameters["REPORTOUTPUTTYPE"].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
                summaryReport.Parameters["CHEADER"].Value = string.Format("{0}{1}{2}{3}", company.CITPANNUMBER.Trim() != "" ? string.Format("IT PAN No.:{0} ", company.CITPANNUMBER.Trim()) : "", company.CCIN.Trim() != "" ? string.Format("CIN:{0} ", company.CCIN.Trim()) : "", company.CSTREGNUMBER.Trim(), (company.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                                                                || company.DSTREGDDATE.Date.GetString().Trim() == "01/01/1800") ? string.Empty : " REG DT:" + company.DSTREGDDATE.Date.GetString().Trim());
                summaryReport.Parameters["bAllSelected"].Value = Company.Parameters.NReportTop;
                summaryReport.Parameters["nSortOrder"].Value = _ReportData.NSORTORDER;
                summaryReport.Parameters["AccountTypeCodes"].Value = FormulaFilterString;
                summaryReport.Parameters["ncriteria"].Value = _ReportData;
                var summaryReview = new ReportModel(summaryReport, _ReportData.REPORTOUTPUTTYPE, resList, this, folderList);
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
                {
                    // With preview output both reports become tabs, so one run on a fresh control
                    // adds Report1 and Report2.
                    AddTabItem(summaryReview, "Report" + (++TabCount).ToString());
                    this.IsLoading = false;
                }
                resList = null;
                summaryReport = null;
            }
            else if (_WindowType == WindowType.ISINBRANCHHOLDINGREPORT || _WindowType == WindowType.SUBBROKERHOLDINGREPORT)
            {
                // A single report serves both ISIN-branch and subbroker types. Here
                // bRunDateRunTime is bound as ShowCompanyDetails, NReportTop as HeaderHeightPx and
                // the criteria as ReportSC.
                var ipoIsinholdReport = new RptIsinHoldingAndIsinIpoReport();
                ipoIsinholdReport.Parameters["strFileName"].Value = strFileName;
                ipoIsinholdReport.Parameters["CHEAD"].Value = DefaultFileDirectory;
                ipoIsinholdReport.Parameters["bAlphabetical"].Value = Company.Current.NDPID;
                ipoIsinholdReport.Parameters["ShowCompanyDetails"].Value = _ReportData.bRunDateRunTime;
                ipoIsinholdReport.Parameters["CADDRESS1"].Value = company.CADDRESS1;
                ipoIsinholdReport.Parameters["CADDRESS2"].Value = company.CADDRESS2;
                ipoIsinholdReport.Parameters["CADDRESS3"].Value = company.CADDRESS3;
                ipoIsinholdReport.Parameters["CADDRESSCITYPIN"].Value = company.CCOMPANYCITYSTATEPIN;
                ipoIsinholdReport.Parameters["CCOMPANYNAME"].Value = company.CCOMPANYNAME.ToUpper();
                ipoIsinholdReport.Parameters["CTELIO"].Value = string.Format("{0}{1}{2}{3}", company.CTELEPHONE.Trim() != "" ? string.Format("Tel: {0} ", company.CTELEPHONE.Trim()) : "", company.CFAX.Trim() != "" ? string.Format("Fax: {0} ", company.CFAX.Trim()) : "", company.CEMAIL.Trim() != "" ? string.Format("Email: {0} ", company.CEMAIL.Trim()) : "", company.CWEBSITE.Trim() != "" ? "Url: " + company.CWEBSITE.Trim() : "");
                ipoIsinholdReport.Parameters["CPREPRINTED"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "" : Company.Parameters.CPrePrinted;
                // _WindowType is ISIN-branch or subbroker in this branch, so this expression
                // always yields Holding Conformation.
                ipoIsinholdReport.Parameters["REPORTTITLE"].Value = _WindowType == WindowType.CATEGORYWISEHOLDINGREPORT ? "Category Wise" : _WindowType == WindowType.SUBCATEGORYWISEHOLDINGREPORT ? "Subcategory Wise" : "Holding Conformation";
                ipoIsinholdReport.Parameters["REPORTOUTPUTTYPE"].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
                ipoIsinholdReport.Parameters["CHEADER"].Value = string.Format("{0}{1}{2}{3}", company.CITPANNUMBER.Trim() != "" ? string.Format("IT PAN No.:{0} ", company.CITPANNUMBER.Trim()) : "", company.CCIN.Trim() != "" ? string.Format("CIN:{0} ", company.CCIN.Trim()) : "", company.CSTREGNUMBER.Trim(), (company.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                                                                || company.DSTREGDDATE.Date.GetString().Trim() == "01/01/1800") ? string.Empty : " REG DT:" + company.DSTREGDDATE.Date.GetString().Trim());
                ipoIsinholdReport.Parameters["HeaderHeightPx"].Value = Company.Parameters.NReportTop;
                ipoIsinholdReport.Parameters["nSortOrder"].Value = _ReportData.NSORTORDER;
                ipoIsinholdReport.Parameters["AccountTypeCodes"].Value = FormulaFilterString;
                ipoIsinholdReport.Parameters["ReportSC"].Value = _ReportData;
                var ipoIsinholdReview = new ReportModel(ipoIsinholdReport, _ReportData.REPORTOUTPUTTYPE, resList, this, folderList);
                // As with the category reports, only preview output creates a tab here, taking the
                // next TabCount number.
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
                {
                    AddTabItem(ipoIsinholdReview, "Report" + (++TabCount).ToString());
                    this.IsLoading = false;
                }
                resList = null;
                ipoIsinholdReport = null;
            }
        }

        #endregion

        /// <summary>
        /// Fills the valuation rate combo with two fixed choices whose value members are the
        /// strings 1 and 2.
        /// </summary>
        void BindComboChkList()
        {
            ComboBoxSource rateSource = new ComboBoxSource();
            rateSource.Add(new ComboBoxData { DisplayMember = "Rate 1", CValueMember = "1" });
            rateSource.Add(new ComboBoxData { DisplayMember = "Rate 2", CValueMember = "2" });
            cmbRates.ItemsSource = rateSource;
        }

        /// <summary>
        /// Starts the asynchronous holder-type request. The loading flag stays up until
        /// _MainReportSrvClient_GetHoldingTypeDetailsCompleted lowers it.
        /// </summary>
        private void LoadGridSource()
        {
            IsLoading = true;
            _MainReportSrvClient.GetHoldingTypeDetailsAsync();
        }
        #region Events

        /// <summary>
        /// Loads the firm record into company and copies the company name, financial year and
        /// run-date flag into the criteria. It must run before _AddReportToTabItem, which reads
        /// company.
        /// </summary>
        private void getSelectedCompanyDetails()
        {
            // Single throws when no company, or more than one, has this firm number.
            company = Data.Companies.Single(c => c.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(company);
            // Company name and financial year come from Company.Current rather than from the
            // record found above.
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // A CPrintRunDate of R turns bRunDateRunTime on. Any other value, including null,
            // turns it off.
            _ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "R" ? true : false;
            foreach (var item in cmbHHAccTypes.SelectedItems)
            {
                if (((ComboBoxData)item).DisplayMember.ToString() == "ALL")
                { break; }
            }
        }

        /// <summary>
        /// Configures the UDS grid and the from/to selector for the window type: headers, labels,
        /// list type and default file name. Category types show MylayoutGroup and hide the sort
        /// order control, while ISIN-branch and subbroker types do the reverse. For any other
        /// window type only the shared field names at the end are set.
        /// </summary>
        private void SetReportTitle()
        {
            if (_WindowType == WindowType.SUBCATEGORYWISEHOLDINGREPORT)
            {
                string[] arrOtherHeaders = { "Subcategory", "Description" };
                UDS1.UDSReportType = ReportListType.SUBCATEGORYCODE;
                UDS1.GridColumnsHeaderNames = arrOtherHeaders;
                UDS1.SetColumnHeaders(arrOtherHeaders);
                SelectOthers.SetColumnHeaders(arrOtherHeaders);
                SelectOthers.FromLabel = "From Subcategory";
                SelectOthers.ToLabel = "To Subcategory";
                SelectOthers.ControlReportType = ReportListType.SUBCATEGORYCODE;
                SelectOthers.ControlHeader = "Subcategory";
                MylayoutGroup.Visibility = Visibility.Visible;
                ReportSelectionCriteria.DefaultFileName = "Subcategory Wise Holdings";
                SortOrderControl.Visibility = Visibility.Collapsed;
            }
            else if (_WindowType == WindowType.CATEGORYWISEHOLDINGREPORT)
            {
                string[] arrOtherHeaders = { "Category", "Description" };
                UDS1.UDSReportType = ReportListType.CATEGORYCODE;
                UDS1.GridColumnsHeaderNames = arrOtherHeaders;
                UDS1.SetColumnHeaders(arrOtherHeaders);
                SelectOthers.SetColumnHeaders(arrOtherHeaders);
                SelectOthers.FromLabel = "From Category";
                SelectOthers.ToLabel = "To Category";
                SelectOthers.ControlReportType = ReportListType.CATEGORYCODE;
                SelectOthers.ControlHeader = "Category";
                MylayoutGroup.Visibility = Visibility.Visible;
                ReportSelectionCriteria.DefaultFileName = "Category Wise Holding Report";
                SortOrderControl.Visibility = Visibility.Collapsed;
            }
            else if (_WindowType == WindowType.ISINBRANCHHOLDINGREPORT)
            {
                string[] arrOtherHeaders = { "Branch", "Description" };
                UDS1.UDSReportType = ReportListType.ISINBRANCHHOLDINGREPORT;
                UDS1.GridColumnsHeaderNames = arrOtherHeaders;
                UDS1.SetColumnHeaders(arrOtherHeaders);
                SelectOthers.SetColumnHeaders(arrOtherHeaders);
                SelectOthers.FromLabel = "From Branch";
                SelectOthers.ToLabel = "To Branch";
                SelectOthers.ControlReportType = ReportListType.ISINBRANCHHOLDINGREPORT;
                SelectOthers.ControlHeader = "Branch Selection";
                MylayoutGroup.Visibility = Visibility.Collapsed;
                ReportSelectionCriteria.DefaultFileName = "ISIN Branch Holdings";
                SortOrderControl.Visibility = Visibility.Visible;
            }
            else if (_WindowType == WindowType.SUBBROKERHOLDINGREPORT)
            {
                string[] arrOtherHeaders = { "Subbroker", "Description" };
                UDS1.UDSReportType = ReportListType.SUBBROKERHOLDINGREPORT;
                UDS1.GridColumnsHeaderNames = arrOtherHeaders;
                UDS1.SetColumnHeaders(arrOtherHeaders);
                SelectOthers.SetColumnHeaders(arrOtherHeaders);
                SelectOthers.FromLabel = "From Subbroker";
                SelectOthers.ToLabel = "To Subbroker";
                SelectOthers.ControlReportType = ReportListType.SUBBROKERHOLDINGREPORT;
                SelectOthers.ControlHeader = "Subbroker Selection";
                MylayoutGroup.Visibility = Visibility.Collapsed;
                ReportSelectionCriteria.DefaultFileName = "ISIN Subbroker Holdings";
                SortOrderControl.Visibility = Visibility.Visible;
            }
            // Both selectors bind their two columns to CCODE and CCODEDESC whatever the window
            // type, matching the two headers set above.
            UDS1.SetFieldNames(new string[] { "CCODE", "CCODEDESC" });
            SelectOthers.GridColumnFieldNames = new string[] { "CCODE", "CCODEDESC" };
        }

        /// <summary>
        /// UDS(Check Code) Event of Normal/Advanced Control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            // Reacts to the UDS slider and ignores a null value. If From/To codes or descriptions
            // are filled, the user must confirm: Yes applies the switch and clears and deactivates
            // the From/To selector, while No unchecks the slider again. Otherwise, if UDS codes
            // are already chosen, the user confirms clearing them: Yes empties UDSOTHERS and the
            // list, while No re-checks the slider. With nothing selected the switch is applied at
            // once.
            if (e.NewValue == null)
            {
                return;
            }
            chkSlider = (DevExpress.Xpf.Editors.CheckEdit)sender;
            if (!string.IsNullOrWhiteSpace(_ReportData.CFROMCODE) || !string.IsNullOrWhiteSpace(_ReportData.CFROMDESC) || !string.IsNullOrWhiteSpace(_ReportData.CTOCODE) || !string.IsNullOrWhiteSpace(_ReportData.CTODESC))
            {
                // The confirmation does not block. Its answer is read in this Closed callback,
                // which detaches itself first so it runs only once.
                _closedHandler = (src, res) =>
                {
                    MyMessageHelper.Closed -= _closedHandler;
                    _closedHandler = null;
                    if (MyMessageHelper.DialogResult == true)
                    {
                        _ChkNormalAdvancedUDS_Checked();
                        SelectOthers.ClearAll();
                        // After Yes the From/To selector is emptied and switched off, so UDS codes
                        // become the only code filter.
                        SelectOthers.IsActive(false);
                    }
                    else
                    {
                        // The handler is detached while IsChecked is reset, so the revert does not
                        // re-enter this method and prompt again.
                        chkSlider.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                        this.chkSlider.IsChecked = false;
                        chkSlider.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                    }
                };
                MyMessageHelper.Closed += _closedHandler;
                MyMessageBox msgbox = MyMessageHelper.ShowConfirmation("Already codes are selected by choosing in From To." + Environment.NewLine + "Do you want to select the remarks from the <CODE> option?");
            }
            else
            {
                // Reached only when no From/To value is filled.
                if (UDS1.UDSOtherDetailsCollection != null)
                {
                    if (UDS1.UDSOtherDetailsCollection.Count > 0)
                    {
                        _closedHandler = (src, res) =>
                        {
                            MyMessageHelper.Closed -= _closedHandler;
                            _closedHandler = null;
                            if (MyMessageHelper.DialogResult == true)
                            {
                                // Clearing UDSOTHERS and the list together keeps the stored code
                                // string in step with the grid.
                                _ReportData.UDSOTHERS = string.Empty;
                                UDS1.UDSOtherDetailsCollection.Clear();
                                _ChkNormalAdvancedUDS_Checked();
                                return;
                            }
                            else
                            {
                                chkSlider.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                                this.chkSlider.IsChecked = true;
                                chkSlider.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                            }
                        };
                        MyMessageHelper.Closed += _closedHandler;

                        MyMessageHelper.ShowConfirmation("If UDS is checked then already selected codes will be cleared." + Environment.NewLine + "Do you want to continue?");
                        return;
                    }
                }
                // No existing selections to protect, so the new slider state is applied directly.
                _ChkNormalAdvancedUDS_Checked();
            }
        }

        /// <summary>
        /// CheckBox Advanced Slider Event
        /// </summary>
        private void _ChkNormalAdvancedUDS_Checked()
        {
            // Applies the slider state to the criteria. Checked enables UDS with a fresh empty
            // code list, begins editing in the UDS grid and plays UDSAdvanced. Unchecked disables
            // UDS, cancels the grid edit and plays UDSNormal. Both paths set NONE and clear CODE
            // and ALPHA. Nothing happens while chkSlider is null. IsChecked.Value needs a non-null
            // state, and both storyboards must exist in Resources.
            if (this.chkSlider != null)
            {
                if (this.chkSlider.IsChecked.Value)
                {
                    _ReportData.UDS = true;
                    _ReportData.NONE = true;
                    _ReportData.CODE = false;
                    _ReportData.ALPHA = false;

                    UDS1.UDSOtherDetailsCollection = new ObservableCollection<OtherDetailsSelectionSC>();

                    UDS1.Details.BeginEditExtended();
                    Storyboard folderAnimation = this.Resources["UDSAdvanced"] as Storyboard;
                    folderAnimation.Begin();
                }
                else
                {
                    _ReportData.UDS = false;
                    _ReportData.NONE = true;
                    _ReportData.CODE = false;
                    _ReportData.ALPHA = false;
                    UDS1.Details.CancelEditExtended();
                    Storyboard folderAnimation = this.Resources["UDSNormal"] as Storyboard;
                    folderAnimation.Begin();
                }
            }
        }

        /// <summary>
        /// CheckBox Valuation Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkValuation_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Enables the rate date, rate combo and new-rate check when valuation is switched on,
            // and disables them when it is switched off. A null value changes nothing. The inner
            // null test repeats the outer one.
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    dtValuationRateDate.IsEnabled = (bool)e.NewValue;
                    cmbRates.IsEnabled = (bool)e.NewValue;
                    chkValuationNewRateApply.IsEnabled = (bool)e.NewValue;
                }
                else if (e.NewValue != null)
                {
                    if ((bool)e.NewValue == false)
                    {
                        dtValuationRateDate.IsEnabled = (bool)e.NewValue;
                        cmbRates.IsEnabled = (bool)e.NewValue;
                        chkValuationNewRateApply.IsEnabled = (bool)e.NewValue;
                    }
                }
            }
        }

        /// <summary>
        /// Advanced Option slider Loaded Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            // Caches the slider, starts it disabled and wires its value handler. Removing the
            // Loaded handler makes this run only once, since WPF can raise Loaded again when the
            // element re-enters the visual tree.
            this.chkSlider = (DevExpress.Xpf.Editors.CheckEdit)sender;
            this.chkSlider.IsEnabled = false;
            this.chkSlider.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            this.chkSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// Report Criteria Control EditValue Changed Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Values whose text is null or empty are ignored, because Convert.ToString of null
            // gives an empty string. An output change is stored in the criteria: SCREEN disables
            // the editing controls, clears the sort order and unchecks the slider, and any other
            // output re-enables them. A DP or date change only clears the sort order.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // Stored before the branches below, so later print, preview and completion
                    // code read the new output type.
                    _ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;

                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.SCREEN)
                    {
                        ControlEnableDisable(false);
                        SortOrderControl.ClearAll();
                        if (chkSlider != null)
                        {
                            // Unchecking here raises the slider's EditValueChanged, so its
                            // handler, with its confirmations, can run.
                            chkSlider.IsChecked = false;
                        }
                    }
                    else
                    {
                        ControlEnableDisable(true);
                    }
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    // A new DP or date range invalidates the sort choices, so they are cleared.
                    SortOrderControl.ClearAll();
                }
            }
        }

        /// <summary>
        /// Enable/Disable all Controls
        /// </summary>
        /// <param name="blnValue"></param>
        private void ControlEnableDisable(bool blnValue)
        {
            // Controls that MyControlManager finds under EnableDisable are toggled along with the
            // ones listed below.
            MyControlManager.IsEnabled(this, "EnableDisable", blnValue);
            SortOrderControl.IsEditable = blnValue;
            cmbRates.IsEnabled = blnValue;
            chkValuation.IsEnabled = blnValue;
            rdCompanylvl.IsEnabled = blnValue;
            rdFolio.IsEnabled = blnValue;
            SelectOthers.EnableDisableAllControl(blnValue);
            // The selector's own enable switch is applied only while its SelectCheck is ticked.
            if (SelectOthers.SelectCheck.IsChecked == true)
            {
                SelectOthers.EnableDisable(blnValue);
            }
        }

        #endregion

        #region Services
        /// <summary>
        /// MainReportRef CompletedEvent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _MainReportSrvClient_GetIsinBranchFamilyHoldCompleted(object sender, MainReportRef.GetIsinBranchFamilyHoldCompletedEventArgs e)
        {
            // Handles the report rows. The loading flag is cleared at the start and again at the
            // end. A service error is shown and stops processing, and a null container skips all
            // output. PRINT asks for a confirmation and then a PDF name before showing a progress
            // tab. Other outputs take the rows and the account-type filter from the container and
            // build reports, and EXPORTTOPDFONLY first asks where to save.
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            System.IO.Stream stream = null;
            var returnsc = Decompressor.DeSerialize<ListContainer>(e.Result);
            object obj = returnsc?.GetSourceOfKey("errormessage");
            if (returnsc != null)
            {
                // The confirmation does not block, so the IsLoading = false at the end runs before
                // the user answers. The save dialog and progress tab are set up in the Closed
                // callback.
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PRINT)
                {
                    _closedHandler = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _closedHandler;
                        _closedHandler = null;
                        if (MyMessageHelper.DialogResult == true)
                        {
                            var fileSave = new Microsoft.Win32.SaveFileDialog { FileName = _ReportData.CFILENAME };
                            fileSave.Filter = "PDF|*.pdf";
                            var dlg = fileSave.ShowDialog();
                            // ShowDialog returns a nullable bool. Only a true value continues to
                            // open the chosen file.
                            if (dlg.HasValue)
                            {
                                if (dlg.Value)
                                {
                                    fileSave.DefaultExt = ".pdf";
                                    stream = fileSave.OpenFile();
                                    var print = new PrintingHelper();
                                    // The progress maximum is the row count of the first row list
                                    // in the container, so 250 rows give a maximum of 250.
                                    var printLoader = new PrintLoader { ProgressMaximum = returnsc.GetSourceOfType<List<BranchFAMISINHoldSC>>(0).Count };
                                    // The progress tab is added alongside any report tabs and is
                                    // labelled with the loader's own header.
                                    DevExpress.Xpf.Core.DXTabItem loaderTab = AddTabItem(printLoader, printLoader.ReportTabHeader);
                                    print.WritingProgress += ((s, mybase) =>
                                    {
                                        printLoader.ProgressValue = mybase.ProgressPercentage;
                                    });

                                    print.backgroundworker.RunWorkerCompleted += ((s, mybase) =>
                                    {
                                        printLoader.ProgressVisibility = false;
                                    });

                                    printLoader.PrintCompleted += ((s, mybase) =>
                                    {
                                    });
                                    return;
                                }
                            }
                            // Reached when the save dialog is cancelled or closed without a
                            // choice.
                            stream = null;
                            this.IsLoading = false;
                        }
                    };
                    MyMessageHelper.Closed += _closedHandler;
                    MyMessageBox confirmationbox = MyMessageHelper.ShowConfirmation("Please select the folder and choose the name to print the Selected companies\nReport ");
                }
                else
                {
                    var styleReport = new BelmeRa.Report.ReportConfiguration.BranchFamilyHoldingReportConfig();
                    // Rows come from the first BranchFAMISINHoldSC list in the container, and the
                    // filter text from its first string.
                    List<BranchFAMISINHoldSC> resList = returnsc.GetSourceOfType<List<BranchFAMISINHoldSC>>(0);
                    FormulaFilterString = returnsc.GetSourceOfType<string>(0);
                    string strFileName = string.Empty;
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.EXPORTTOPDFONLY)
                    {
                        // The suggested name is CFILENAME, an underscore, then the current time as
                        // yyyyMMdd_HHmmss, so each export suggests a distinct name.
                        string fileName = string.Format("{0}_{1:yyyyMMdd_HHmmss}", _ReportData.CFILENAME, System.DateTime.Now);
                        var folderSave = new Microsoft.Win32.SaveFileDialog { FileName = fileName };
                        var dlg = folderSave.ShowDialog();
                        if (dlg.HasValue)
                        {
                            if (dlg.Value)
                            {
                                // The chosen path is treated as a folder. A path that is neither
                                // an existing folder nor an existing file is created as a new
                                // folder. An existing file resolves to its parent folder, and an
                                // existing folder is used as is. For example, choosing an existing
                                // file out/x.pdf gives out.
                                if (Directory.Exists(folderSave.FileName) == false && !System.IO.File.Exists(folderSave.FileName))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(folderSave.FileName);
                                    strFileName = folderSave.FileName;
                                }
                                else
                                    strFileName = System.IO.File.Exists(folderSave.FileName) ? Path.GetDirectoryName(folderSave.FileName) : folderSave.FileName;
                                // The folder is passed in the DefaultFileDirectory position, so it
                                // lands in CHEAD and strFileName stays null.
                                _AddReportToTabItem(resList, strFileName);
                            }
                        }
                    }
                    else
                    {
                        // Preview, screen and any other non-print output build reports with no
                        // folder or file name.
                        _AddReportToTabItem(resList);
                    }
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Holding type details completed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _MainReportSrvClient_GetHoldingTypeDetailsCompleted(object sender, MainReportRef.GetHoldingTypeDetailsCompletedEventArgs e)
        {
            // Fills the holder-type combo once. The handler unsubscribes itself, so later replies
            // to this operation are not handled here. A service error is shown and leaves the
            // combo unfilled. The first entry is selected after loading.
            this.IsLoading = false;
            _MainReportSrvClient.GetHoldingTypeDetailsCompleted -= new EventHandler<BelmeRa.MainReportRef.GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var returnsc = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Holder types are the first ComboBoxSource in the container.
            cmbHHAccTypes.ItemsSource = returnsc.GetSourceOfType<ComboBoxSource>(0);
            cmbHHAccTypes.SelectedIndex = 0;
        }
        #endregion

        #region IBASECONTROL Impletmentation
        /// <summary>
        /// Disposing Object
        /// </summary>
        public void Dispose()
        {
            // Aborts the service proxy and detaches the report-row and valuation handlers, then
            // clears the From/To selector. The holder-type handler detaches itself when its reply
            // arrives.
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
            }
            _MainReportSrvClient.GetIsinBranchFamilyHoldCompleted -= new EventHandler<BelmeRa.MainReportRef.GetIsinBranchFamilyHoldCompletedEventArgs>(_MainReportSrvClient_GetIsinBranchFamilyHoldCompleted);
            chkValuation.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkValuation_EditValueChanged);
            SelectOthers.ClearAll();
        }

        /// <summary>
        /// Get Title of the the current control
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // Sets the tab header and returns the same fixed title whatever the window type.
            string frstTitle = string.Empty;
            frstTitle = "HOLDING CONFORMATION";
            base.TabHeader = "HOLDING CONFORMATION";
            return frstTitle;
        }

        public Operations GetCRUDControl()
        {
            // This report control offers no CRUD toolbar.
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            // This report control offers no backstage panel.
            return null;
        }

        public void IntializeCRUD()
        {

        }

        /// <summary>
        /// Gets/Sets the default focus to this tab
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // With several DPs, focus starts on the DP combo; otherwise it starts on the
                // from-client-id box.
                return Company.IsMultiDP ? ReportSelectionCriteria.dpComboEdit : ReportSelectionCriteria.cmbFromClientId;
            }
        }

        /// <summary>
        /// Return Data needed to export
        /// </summary>
        /// <returns></returns>
        public Object GetExcelParameters()
        {
            // This control supplies no Excel export parameters.
            return null;
        }

        #endregion
    }
}
