/*
 * Shows one of several pledge, unpledge, margin-pledge and open-position registers for the current
 * firm, with the variant chosen by the WindowType passed to the constructor. InitialiseForm turns
 * that WindowType into a CWINTYPE code on the ReportData parameter object, makes one of two grids
 * visible and relabels one column. A refresh resets the client filter fields, sends ReportData to
 * the MIS report service asynchronously, and locks the filter controls. The completion handler
 * unpacks the result into whichever grid matches the CWINTYPE. Clear unlocks the filters, and
 * Excel exports the visible grid under a header built from the date range. ReportData lives in the
 * DataContext, so the bound editors and these methods share the same parameter object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AppControls;
using System.Windows.Controls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.MISReportRef;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;

namespace BelmeRa.MISReports
{
    public partial class ScreenPledgeRegister : BaseControl, IBaseControl
    {

        #region Variables
        private string _result = string.Empty;
        /// <summary>
        /// Service proxy used by RefreshFunc. It is created and subscribed in the constructor, then
        /// aborted, unsubscribed and nulled in Dispose.
        /// </summary>
        private MISReportSrvClient _client;
        List<ReportServiceResponse> _GetTrialBoValuesList;
        /// <summary>
        /// Holds the company matched by firm number during the latest ProcessRefresh.
        /// ReportData.SetCompany is fed from it.
        /// </summary>
        private CompanySC _company;
        private int _gridcol;
        bool _canFillOnGotFocus;
        /// <summary>
        /// Selected report variant. GetTitle reads it for the title, and ExcelFunc reads it for the
        /// export header and to reapply the form setup.
        /// </summary>
        private WindowType _CurrWindowType;
        #endregion

        #region Initialisation
        /// <summary>
        /// Builds the screen for one report variant. The steps run in a fixed order: controls
        /// first, then the parameter object, then the variant setup, then the service client.
        /// </summary>
        public ScreenPledgeRegister(WindowType vCurrWindowType)
        {
            InitializeComponent();

            // ReportData must be set before InitialiseForm because InitialiseForm writes
            // ReportData.CWINTYPE. Since ReportData is the DataContext, calling it earlier would
            // dereference null.
            ReportData = new ReportPledgeRegParamSC { NFIRMNUMBER = Company.CurrentFirmNumber };

            InitialiseForm(vCurrWindowType);

            _CurrWindowType = vCurrWindowType;

            _client = ServiceFactory.GetMISReportSrvClient();

            _client.GetDataForPledgeRegCompleted += _MISReportSrvClient_GetDataForPledgeRegCompleted;
            // Copies NDPID from the company whose firm number matches. This expects Data.Companies
            // to hold an entry for the current firm number, because FirstOrDefault yields null
            // otherwise.
            ReportData.NDPID = Data.Companies.Where(i => i.NFIRMNUMBER == ReportData.NFIRMNUMBER).FirstOrDefault().NDPID;

            // Branch, family and group picks from the search panel flow into ReportData through
            // SearchPanel_RowSearchedClicked.
            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // Export and close-export stay disabled until RefreshFunc has sent a request.
            // ClearFunc disables Excel again.
            this.crudFileInformation.SetEnable(ButtonType.Excel, false);
            this.crudFileInformation.SetEnable(ButtonType.CloseExport, false);
        }

        /// <summary>
        /// Setting this only changes the stored variant. It does not rerun InitialiseForm, so
        /// grids, headers and CWINTYPE keep their old values until ExcelFunc reapplies the setup.
        /// </summary>
        public WindowType CurrImportType
        {
            get { return _CurrWindowType; }
            set { _CurrWindowType = value; }
        }
        /// <summary>
        /// The bound parameter object. The getter returns null if the DataContext holds any other
        /// type.
        /// </summary>
        public ReportPledgeRegParamSC ReportData
        {
            get { return this.DataContext as ReportPledgeRegParamSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Typed view of the pledge grid's rows. It reads null when ItemsSource is empty or is not
        /// a List&lt;PledgeRegDetailsSC&gt;.
        /// </summary>
        public List<PledgeRegDetailsSC> ReportPledgeRegisterSCList
        {
            get
            {
                return pledgeRegisterGridControl.ItemsSource as List<PledgeRegDetailsSC>;
            }
            set
            {
                pledgeRegisterGridControl.ItemsSource = value;
            }
        }

        /// <summary>
        /// Typed view of the unpledge grid's rows, following the same null rule as the pledge list.
        /// </summary>
        public List<UnPledgeRegDetailsSC> ReportUnPledgeRegisterSCList
        {
            get
            {
                return UnPledgeRegisterGridControl.ItemsSource as List<UnPledgeRegDetailsSC>;
            }
            set
            {
                UnPledgeRegisterGridControl.ItemsSource = value;
            }
        }
        #endregion

        #region Events

        #region Service
        /// <summary>
        /// Handles the reply to GetDataForPledgeRegAsync. It clears the loading flag in both
        /// outcomes, then either fills a grid or reports the error and clears that grid.
        /// </summary>
        private void _MISReportSrvClient_GetDataForPledgeRegCompleted(object sender, GetDataForPledgeRegCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error == null)
            {

                // The service returns a serialized ListContainer. Its first source (index 0) holds
                // the rows for this report.
                ListContainer Response = Decompressor.DeSerialize<ListContainer>(e.Result);

                // The five CWINTYPE values tested here are exactly the ones InitialiseForm assigns
                // in its pledgeRegisterGridControl cases: PledgeRegisterPledgor,
                // UnpledgeRegisterPledgee, PledgeStatusPledgee, OpenPositionRegister and
                // MarginPledgeRegisterPledgee. Every other variant lands in the unpledge grid, so
                // rows always go to the grid that was made visible. A new variant that shows the
                // pledge grid must have its code added to this test and the one in the error
                // branch.
                if (ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(162851) || ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419846) || ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420073) || ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420242) || ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420440))
                {
                    // Reads the first container source as pledge rows. For example, an
                    // OpenPositionRegister reply is typed as List<PledgeRegDetailsSC>.
                    ReportPledgeRegisterSCList = Response.GetSourceOfType<List<PledgeRegDetailsSC>>(0);

                    pledgeRegisterGridControl.ItemsSource = ReportPledgeRegisterSCList;
                }
                else
                {
                    // For all remaining variants, such as DetailedCollateral, the first source is
                    // read as unpledge rows.
                    ReportUnPledgeRegisterSCList = Response.GetSourceOfType<List<UnPledgeRegDetailsSC>>(0);

                    UnPledgeRegisterGridControl.ItemsSource = ReportUnPledgeRegisterSCList;
                }
            }
            else
            {
                // Reports the service failure to the user before the screen is reset.
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                // Uses the same five-code test as the success branch, so only the grid that
                // belongs to this variant is emptied.
                if (ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(162851) || ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419846) || ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420073) || ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420242) || ReportData.CWINTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420440))
                {
                    this.pledgeRegisterGridControl.ItemsSource = null;
                }
                else
                {
                    this.UnPledgeRegisterGridControl.ItemsSource = null;
                }
               

                // RefreshFunc locked these filters when it sent the request. They are unlocked
                // here so the user can correct them and retry. On success they stay locked until
                // ClearFunc.
                this.CompanyBranchFamilyUserControl.IsEnabled = true;
                this.DateFromEditor.IsEnabled = true;
                this.DateToEditor.IsEnabled = true;
            }

        }
        #endregion

        #region Buttons

        /// <summary>
        /// Delegate behind the CRUD refresh action. It resets client filters, sends the request and
        /// locks the filters, and always returns true.
        /// </summary>
        bool RefreshFunc()
        {

            // Must run before the async call so the request carries the refreshed company details
            // and the reset client fields.
            ProcessRefresh();
            IsLoading = true;
            // The call returns immediately. Rows arrive later in
            // _MISReportSrvClient_GetDataForPledgeRegCompleted, which also clears IsLoading.
            _client.GetDataForPledgeRegAsync(ReportData);
            // Export is enabled as soon as the request is sent, before any rows have arrived.
            this.crudFileInformation.SetEnable(ButtonType.Excel, true);
            this.crudFileInformation.SetEnable(ButtonType.CloseExport, true);
            // Locks the company/branch/family and date filters so the criteria cannot change while
            // a request is outstanding.
            this.CompanyBranchFamilyUserControl.IsEnabled = false;
            this.DateFromEditor.IsEnabled = false;
            this.DateToEditor.IsEnabled = false;
            return true;
        }

        /// <summary>
        /// Delegate behind the CRUD clear action. It empties both grids, enables the controls,
        /// clears branch, group and both family selections, and unlocks the filters that
        /// RefreshFunc locked.
        /// </summary>
        bool ClearFunc()
        {

            this.pledgeRegisterGridControl.ItemsSource = null;
            this.UnPledgeRegisterGridControl.ItemsSource = null;
            crudFileInformation.SetEnable(ButtonType.Excel, false);
            // Refresh is re-enabled here so a new request can be made after clearing.
            this.crudFileInformation.SetEnable(ButtonType.Refresh, true);
            ClearControls(true);
            this.CompanyBranchFamilyUserControl.ClearBranch();
            this.CompanyBranchFamilyUserControl.ClearGroup();
            this.CompanyBranchFamilyUserControl.ClearFromFamily();
            this.CompanyBranchFamilyUserControl.ClearToFamily();
            this.CompanyBranchFamilyUserControl.IsEnabled = true;
            this.DateFromEditor.IsEnabled = true;
            this.DateToEditor.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Delegate behind the CRUD Excel action. It builds a report header from the variant and
        /// date range and exports whichever grid is visible.
        /// </summary>
        bool ExcelFunc()
        {

            string header = string.Empty;

            // Only three variants get a header text. For any other WindowType, the header argument
            // stays an empty string.
            switch (_CurrWindowType)
            {
                case WindowType.PledgeRegisterPledgor:
                    header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419608);
                    break;

                case WindowType.PledgeRegisterPledgee:
                    header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419639);
                    break;

                case WindowType.UnpledgeRegisterPledgor:
                    header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419674);
                    break;


            }

            StringBuilder resultText = new StringBuilder();
            // Reapplies the variant setup before the header is built, which resets CWINTYPE and
            // the column labels to match _CurrWindowType.
            InitialiseForm(_CurrWindowType);
            // The format string receives the header, the from-date and the to-date, with both
            // dates formatted using the same pattern, plus a newline as its four arguments.
            resultText.Append(string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(120462), header, ReportData.DFROMDATE.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)), ReportData.DTODATE.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)), Environment.NewLine));
            // Grid choice depends on visibility. For a pledge-grid variant such as
            // PledgeRegisterPledgor, the pledge grid is exported. Otherwise the unpledge view is
            // used.
            if (this.pledgeRegisterGridControl.Visibility == System.Windows.Visibility.Visible)
            {
                this.pledgeGridView.CustomReportHeader = resultText.ToString();
                this.pledgeGridView.ExportToExcel(true);
            }
            else
            {
                this.unPledgeGridView.CustomReportHeader = resultText.ToString();
                this.unPledgeGridView.ExportToExcel(true);
            }
            return true;
        }
        #endregion

        #region Other Private Methods
        /// <summary>
        /// Enables or disables controls through MyControlManager under a fixed key, and sets
        /// whether the company/branch/family control accepts edits. ClearFunc passes true.
        /// </summary>
        private void ClearControls(bool tIsEnable)
        {
            MyControlManager.IsEnabled(this, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22440), tIsEnable);
            this.CompanyBranchFamilyUserControl.IsEditable = tIsEnable;
        }

        /// <summary>
        /// Prepares ReportData for a request by attaching the current company and overwriting every
        /// client-range field with fixed values. Each request therefore carries the same client
        /// settings, whatever the previous request held.
        /// </summary>
        private void ProcessRefresh()
        {
            // Single throws if no company, or more than one company, has this firm number.
            _company = Data.Companies.Single(r => r.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(_company);

            ReportData.CODE = false;
            ReportData.CFROMCLIENTID = "";
            ReportData.CTOCLIENTID = "";
            ReportData.ALPHA = false;
            ReportData.CFROMCLIENTNAME = "";
            ReportData.CTOCLIENTNAME = "";
            ReportData.NONE = true;
            ReportData.UDSClients = "";
        }

        /// <summary>
        /// Maps a WindowType to one grid, a CWINTYPE code and a column header. Cases that show
        /// pledgeRegisterGridControl relabel colPledgeNumber, and cases that show
        /// UnPledgeRegisterGridControl relabel colPledgeeBOId. A WindowType with no case leaves all
        /// three untouched. This method only sets a grid to Visible and never hides the other one.
        /// </summary>
        private void InitialiseForm(WindowType vCurrActionType)
        {

            switch (vCurrActionType)
            {
                case WindowType.PledgeRegisterPledgor:
                    pledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    // This code is one of the five the completion handler checks to route rows
                    // into the pledge grid.
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(162851);
                    colPledgeNumber.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419713);
                    break;

                case WindowType.PledgeRegisterPledgee:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419734);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419761);
                    break;

                case WindowType.UnpledgeRegisterPledgor:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419786);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419817);
                    break;

                case WindowType.UnpledgeRegisterPledgee:
                    pledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    // Unpledge by name, but this variant uses the pledge grid, and its code is in
                    // the completion handler's pledge-grid test.
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419846);
                    colPledgeNumber.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419875);
                    break;

                case WindowType.UnpledgeRegisterCDSLB2B:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419904);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419937);
                    break;
                case WindowType.PledgeRegisterCDSLB2B:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419970);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420007);
                    break;
                case WindowType.PledgeStatusPledgee:
                    pledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    colPledgeNumber.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420044);
                    // For this case, the header is set before CWINTYPE. Both are independent
                    // assignments, so the order has no effect.
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420073);
                    break;
                case WindowType.PledgeStatusPledgor:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420102);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420135);
                    break;
                case WindowType.DetailedCollateral:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420168);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420205);
                    break;
                case WindowType.OpenPositionRegister:
                    pledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420242);
                    colPledgeNumber.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420271);
                    break;

                case WindowType.CloseOpenPositionRegister:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420300);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420333);
                    break;

                case WindowType.MarginPledgeRegisterPledgor:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420366);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420403);
                    break;

                case WindowType.MarginPledgeRegisterPledgee:
                    pledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420440);
                    colPledgeNumber.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420473);
                    break;

                case WindowType.MarginUnpledgeRegisterPledgor:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420506);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420333);
                    break;

                case WindowType.MarginUnpledgeRegisterPledgee:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420543);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420584);
                    break;

                case WindowType.MarginRepledgeRegister:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420625);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420660);
                    break;

                case WindowType.MarginInvocationRegister:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420697);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420736);
                    break;

                case WindowType.MarginPledgeStatusPledgor:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420777);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420820);
                    break;

                case WindowType.MarginPledgeStatusPledgee:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420865);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420820);
                    break;

                case WindowType.MarginInvocationStatus:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420904);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420947);
                    break;

                case WindowType.MarginRepledgeStatus:
                    UnPledgeRegisterGridControl.Visibility = System.Windows.Visibility.Visible;
                    ReportData.CWINTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(420994);
                    colPledgeeBOId.Header = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421041);
                    break;

            }
        }


        #endregion

        #region Search


        /// <summary>
        /// Copies a branch, family or group chosen in the search panel into the matching code and
        /// name fields of ReportData. Because ReportData is the DataContext, bound editors show the
        /// choice.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Nothing is copied when no row was selected.
            if (e.GridSelectedItem == null)
                return;

            // Identity decides which master type the selected row is. The cast that follows throws
            // InvalidCastException if the row is of another type. An Identity matching none of the
            // three keys is ignored.
            if (e.Identity.ToString() == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(395254))
            {
                var lSelectedBranch = (BranchMasterSC)e.GridSelectedItem;
                ReportData.CBRANCHCODE = lSelectedBranch.CBRANCHCODE;
                ReportData.CBRANCHNAME = lSelectedBranch.CBRANCHNAME;
            }
            else if (e.Identity.ToString() == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(419453))
            {
                var lSelectedFamily = (FamilyMasterSC)e.GridSelectedItem;
                ReportData.CFAMILYCODE = lSelectedFamily.CFAMILYCODE;
                ReportData.CFAMILYNAME = lSelectedFamily.CFAMILYNAME;
            }
            else if (e.Identity.ToString() == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(395271))
            {
                var lSelectedGroup = (GroupMasterSC)e.GridSelectedItem;
                ReportData.CGROUPCODE = lSelectedGroup.CGROUPCODE;
                ReportData.CGROUPNAME = lSelectedGroup.CGROUPNAME;
            }
        }

        /// <summary>
        /// Releases the service client and detaches both event handlers. The null check lets a
        /// second call skip the client part, and removing an absent handler from RowSearchedClicked
        /// is a no-op.
        /// </summary>
        public void Dispose()
        {

            if (_client != null)
            {
                // Abort drops the channel at once, without waiting for any outstanding request.
                _client.Abort();
                // Detaching the completion handler stops replies from reaching this control after
                // disposal.
                _client.GetDataForPledgeRegCompleted -= _MISReportSrvClient_GetDataForPledgeRegCompleted;

                _client = null;
            }

            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
        }

        #endregion

        #endregion

        #region Required Methods

        #region IBaseControl Members

        /// <summary>
        /// Returns the window title for the current variant. A WindowType with no case yields an
        /// empty string.
        /// </summary>
        public string GetTitle()
        {
            var result = string.Empty;

            switch (_CurrWindowType)
            {
                case WindowType.PledgeRegisterPledgor:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421092);
                    break;

                case WindowType.PledgeRegisterPledgee:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421137);
                    break;

                case WindowType.UnpledgeRegisterPledgor:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421184);
                    break;

                case WindowType.UnpledgeRegisterPledgee:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421235);
                    break;

                case WindowType.UnpledgeRegisterCDSLB2B:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421296);
                    break;

                case WindowType.PledgeRegisterCDSLB2B:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421361);
                    break;
                case WindowType.PledgeStatusPledgee:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421430);
                    break;

                case WindowType.PledgeStatusPledgor:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421481);
                    break;
                case WindowType.DetailedCollateral:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421536);
                    break;
                case WindowType.OpenPositionRegister:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421595);
                    break;
                case WindowType.CloseOpenPositionRegister:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421652);
                    break;
                case WindowType.MarginPledgeRegisterPledgor:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421713);
                    break;
                case WindowType.MarginPledgeRegisterPledgee:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421778);
                    break;
                case WindowType.MarginUnpledgeRegisterPledgor:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421841);
                    break;
                case WindowType.MarginUnpledgeRegisterPledgee:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421908);
                    break;
                case WindowType.MarginRepledgeRegister:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(421979);
                    break;
                case WindowType.MarginInvocationRegister:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(422054);
                    break;
                case WindowType.MarginPledgeStatusPledgor:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(422133);
                    break;
                case WindowType.MarginPledgeStatusPledgee:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(422216);
                    break;
                case WindowType.MarginInvocationStatus:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(422054);
                    break;
                case WindowType.MarginRepledgeStatus:
                    result = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(422297);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Exposes the CRUD control that IntializeCRUD wires to the refresh, clear and Excel
        /// delegates.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return crudFileInformation;
        }

        /// <summary>
        /// This screen has no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hooks RefreshFunc, ClearFunc and ExcelFunc into crudFileInformation. Until this runs,
        /// the CRUD control has none of these delegates from this screen.
        /// </summary>
        public void IntializeCRUD()
        {
            crudFileInformation.RefreshFunc = RefreshFunc;
            crudFileInformation.ClearFunc = ClearFunc;
            crudFileInformation.ExcelFunc = ExcelFunc;


        }

        /// <summary>
        /// No control is named for default focus.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return null; }
        }


        /// <summary>
        /// Returns null. ExcelFunc builds its own header and exports the grid directly.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion  

        #endregion
    }
}
