/*
 * Loads opening-balance master data for one branch from a report service, shows it in a grid and,
 * on print, opens a report preview tab. Refresh and print both copy company details into the
 * search criteria held as the DataContext, then call the same asynchronous service method. One
 * completion handler fills the grid with the result and builds the report only when the print flag
 * is set, so that flag links a print request to its answer. IntializeCRUD must run first so the
 * toolbar's refresh and print call into this screen, and Dispose aborts the client and unhooks
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.MasterReports;

namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for OpeningBalanceScreen.xaml
    /// </summary>
    public partial class OpeningBalanceScreen : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor; its single completion event answers both refresh and print
        /// requests.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient = null;
        /// <summary>
        /// Company record matched by firm number in GetCompanyData; LoadReport reads its contact
        /// fields, so it must be set before a print completion arrives.
        /// </summary>
        CompanySC _CompanySCs;
        ReportParameters _ReportParameters;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vReportOpeningBalanceMasterParamSC">Reference OpeningBalance Report Search Criteria</param>
        public OpeningBalanceScreen(ReportOpeningBalanceMasterParamSC vReportOpeningBalanceMasterParamSC)
        {
            InitializeComponent();

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed once here and removed in Dispose, so each service answer reaches the
            // handler exactly once.
            _MainReportSrvClient.GetDataForOpeningBalanceMasterReportCompleted += new EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs>(_MainReportSrvClient_GetDataForOpeningBalanceMasterReportCompleted);
            // Stored as the DataContext, so bound editors change this same criteria object that is
            // serialized for the service.
            ReportData = vReportOpeningBalanceMasterParamSC;
            ReportData.CODE = true;
        }
        /// <summary>
        /// Pre-incremented in LoadReport, so the first tab is named "OpeningBalance1", the second
        /// "OpeningBalance2", and so on.
        /// </summary>
        int _iCounter; //to create unique tab item
        bool _bPrintPending; //set when a print request is waiting for its data

        public List<ReportOpeningBalanceMasterSC> _ReportOpeningBalanceMasterSCList
        {
            // Returns null whenever the grid's source is not a list of this exact type.
            get { return gridControl.ItemsSource as List<ReportOpeningBalanceMasterSC>; }
            set
            {
                gridControl.ItemsSource = value;
            }
        }

        /// <summary>
        /// Reference OpeningBalance Report Search Criteria
        /// </summary>
        public ReportOpeningBalanceMasterParamSC ReportData
        {
            // Returns null if the DataContext holds another type; the methods below use the result
            // without a check.
            get { return this.DataContext as ReportOpeningBalanceMasterParamSC; }

            set { this.DataContext = value; }
        }

        #region EventHandler


        #region bool Refresh()
        /// <summary>
        /// Narrows the range to a single branch by making the from and to codes equal, then returns
        /// true before any data arrives; the grid is filled later by the completion handler.
        /// </summary>
        private bool refresh()
        {
            GetCompanyData();

            ReportData.CFROMCODE = ReportData.CBRANCHCODE;
            ReportData.CTOCODE = ReportData.CBRANCHCODE;

            _MainReportSrvClient.GetDataForOpeningBalanceMasterReportAsync(SerializationHelper.Serialize(ReportData));
            return true;
        }
        #endregion


        #region bool LoadReport()
        private bool printreport()
        {
            // Unlike refresh, print keeps whatever from and to codes ReportData already holds.
            GetCompanyData();

            PrintToScreen();
            return true;
        }

        private  void PrintToScreen()
        {
            // Cleared again in the completion handler, on success or error.
            IsLoading = true;

            ReportData.REPORTOUTPUTTYPE = ReportOutputType.PreviewInInternalScreen;
            // Set before the call so the completion handler knows this answer must open a report
            // tab.
            _bPrintPending = true;
            _MainReportSrvClient.GetDataForOpeningBalanceMasterReportAsync(SerializationHelper.Serialize(ReportData));
        }
        #endregion

        #region Private Event function to get &set CompanyData
        private void GetCompanyData()
        {
            // Single throws if no company, or more than one, has the selected firm number.
            _CompanySCs = Data.Companies.Single(c => c.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(_CompanySCs);
            // Name and financial year come from the current company, not from the record matched
            // above.
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // True only when the parameter is exactly "Y".
            ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "Y") ? true : false;
            ReportData.CODE = true;
        }
        #endregion

        #region Private Event function to LoadReport 

        private void LoadReport(List<ReportOpeningBalanceMasterSC> _ReportOpeningBalanceMasterSCList)
        {
            RptOpeningBalance rpt = new RptOpeningBalance();
            rpt.Parameters["pReportParam"].Value = this.ReportData;
            rpt.Parameters["CompanyName"].Value = this.ReportData.CCOMPANYNAME;
            rpt.Parameters["CompanyAdd1"].Value = this.ReportData.CADDRESS1;
            rpt.Parameters["CompanyAdd2"].Value = this.ReportData.CADDRESS2;
            rpt.Parameters["CompanyAdd3"].Value = this.ReportData.CADDRESS3;
            rpt.Parameters["CompanyAdd4"].Value = this.ReportData.CCOMPANYCITYSTATEPIN;
            // Joins only the non-blank contact fields, each with a label and a trailing space; for
            // example, telephone "123", blank fax, blank e-mail and website "w" give "Tel : 123
            // Website : w ".
            rpt.Parameters["CompanyAdd5"].Value = ((_CompanySCs.CTELEPHONE.Trim() != "" ? @"Tel : " + _CompanySCs.CTELEPHONE.Trim() + " " : "")
            + (_CompanySCs.CFAX.Trim() != "" ? @"Fax : " + _CompanySCs.CFAX.Trim() + " " : "")
            + (_CompanySCs.CEMAIL.Trim() != "" ? @"E-Mail : " + _CompanySCs.CEMAIL.Trim() + " " : "")
            + (_CompanySCs.CWEBSITE.Trim() != "" ? @"Website : " + _CompanySCs.CWEBSITE.Trim() + " " : ""));
            // A non-blank PAN is followed by "; " and then the TanNO part, if that is non-blank
            // too.
            rpt.Parameters["CompanyAdd6"].Value = (_CompanySCs.CITPANNUMBER.Trim() != "" ? @"PAN : " + _CompanySCs.CITPANNUMBER.Trim() + "; " : "")
            + (_CompanySCs.CCIN.Trim() != "" ? @"TanNO : " + _CompanySCs.CCIN.Trim() : "");
            // A blank or missing setting defaults to "N".
            rpt.Parameters["PrintPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            rpt.Parameters["pCompanyLogoHeightInPixels"].Value = Company.Parameters.NReportTop;
            rpt.Parameters["pShowCompanyLogo"].Value = this.ReportData.bRunDateRunTime;

            ReportModel _ReportModel = new ReportModel(rpt, this.ReportData.REPORTOUTPUTTYPE, _ReportOpeningBalanceMasterSCList, this, null);
            // The preview tab is added to the enclosing control named "Reports_Admin", not to this
            // screen.
            BaseControl _BaseControl = this.FindParent<BaseControl>("Reports_Admin");

            string sName = "OpeningBalance" + (++_iCounter).ToString();

            if (!_BaseControl.ContainsTab(sName))
            {
                DXTabItem _DXTabItem = _BaseControl.AddTabItem(_ReportModel, sName);
            }
            // Assigns the parameter, which shadows the property, so the grid keeps its rows.
            _ReportOpeningBalanceMasterSCList = null;
        }

        #endregion

        #region BranchFamily ReportCriteriaChanged 

        void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (e.Property == PropertyName.BranchFamily)
            {
                // Clears the grid when the branch family changes, so rows from the old criteria
                // are not shown against the new ones.
                _ReportOpeningBalanceMasterSCList = null;
            }
        }

        #endregion

        #region MainReportRef.GetDataForOpeningBalanceMasterReport

        private void _MainReportSrvClient_GetDataForOpeningBalanceMasterReportCompleted(object sender, GetDataForOpeningBalanceMasterReportCompletedEventArgs e)
        {
            // Cleared first so the loading state ends even when the call failed.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this._ReportOpeningBalanceMasterSCList = null;
                // Drops a pending print so a later refresh does not open a tab.
                _bPrintPending = false;
                return;
            }
            // The result is deserialized from compressed form, and the rows are the list at index
            // 0 of the container.
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            this._ReportOpeningBalanceMasterSCList = _ListContainer.GetSourceOfType<List<ReportOpeningBalanceMasterSC>>(0);

            // A report tab is opened only for a completion that answers a print request.
            if (_bPrintPending && ReportData.REPORTOUTPUTTYPE == ReportOutputType.PreviewInInternalScreen)
            {
                // Reset before LoadReport so one print request opens exactly one tab.
                _bPrintPending = false;
                LoadReport(_ReportOpeningBalanceMasterSCList);
            }

        }
        #endregion

        #endregion
        #region IBaseControl Members
        /// <summary>
        /// Method to return the title of the form
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            return "Reports_Admin.Transaction.Reports.ReportFolder.MasterReports.OpeningBalanceScreen";
        }

        /// <summary>
        /// Method to take care of all the memory clean-up in the form - disposing of the collections  & delegates etc.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                // Aborts any call still in flight before unhooking, and the null check makes this
                // block run only once.
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForOpeningBalanceMasterReportCompleted -= new EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs>(_MainReportSrvClient_GetDataForOpeningBalanceMasterReportCompleted);
                _MainReportSrvClient = null;
            }
            _ReportParameters = null;
            _CompanySCs = null;
            ReportData = null;
            this._ReportOpeningBalanceMasterSCList = null;
            BranchFamily.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(BranchFamily_EditValueChanged);
            this.BranchFamily = null;
            this.uO = null;
            this.gridControl = null;
            this.tableView = null;


        }

        public Operations GetCRUDControl()
        {
            return this.uO;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Connects the shared toolbar's refresh and print actions to this screen's methods.
            this.uO.RefreshFunc = new Func<bool>(refresh);
            this.uO.PrintFunc = new Func<bool>(printreport);
        }
        public Control DefaultFocusableControl
        {
            get
            {
                // Focus goes to the branch selector inside the branch family control.
                return this.BranchFamily.seBranch;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion



    }
}
