/*
 * Collects the parameters for a client financial summary (firm, date range, client ID range, sort
 * order and output type), which are bound through DataContext, and asks the report service for the
 * matching client finance rows. Print and Preview validate the form, fill in company and run-date
 * details with SetReportCriteria, then send an asynchronous request. The completion handler
 * deserializes the rows and routes them by output type: PrintF6 goes to a DOS file writer after a
 * confirmation, Excel goes through a save dialog that picks a folder, and the rest go straight to
 * GenerateReport. Screen output opens a separate screen tab instead of calling the service.
 */
using AppControls;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.ScrollBar;
using DevExpress.Xpf.Spread.Model;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;
using BelmeRa.Report.Type.DOSFile;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for FinancialSummaryReport.xaml
    /// </summary>
    public partial class FinancialSummaryReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor, and its completion event is the only way results come
        /// back from GetDataForReport. Dispose aborts it and unsubscribes the handler.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Company record for the selected firm, set by SetReportCriteria. GenerateReport reads its
        /// name, address and registration fields, so it stays null until a Print or Preview request
        /// has passed validation.
        /// </summary>
        private CompanySC _Company;
        ReportParameters Model;
        /// <summary>
        /// Pre-incremented into preview tab titles, so the first preview tab ends in "-1" and the
        /// second in "-2".
        /// </summary>
        int _ReportCount = 0;
        /// <summary>
        /// Kept in a field so the confirmation lambda can unsubscribe itself from
        /// MyMessageHelper.Closed the first time it runs.
        /// </summary>
        private EventHandler closeHandler;

        public FinancialSummaryReport()
        {
            this.InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient(); _MainReportSrvClient.GetDataForClientFinanceCompleted += new EventHandler<GetDataForClientFinanceCompletedEventArgs>(_MainReportSrvClient_GetDataForClientFinanceCompleted);

            // Defaults to the current firm and the current company's start and end dates, with
            // nOption 0. Assigning through _ReportData sets DataContext, so bound editors show
            // these values at once.
            _ReportData = new ClientFinanceParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
                nOption = 0
            };
            InitilizeData();

            // Toolbar actions are routed through _Import delegates, and each returns whether the
            // action went ahead.
            _Import.Screen = delegate { return OnScreen(); };
                _Import.Print = delegate { return Print(); };
            _Import.Preview = delegate { return Preview(); };


        }

        /// <summary>
        /// Has no backing field and only wraps DataContext. If DataContext holds any other type,
        /// the getter returns null.
        /// </summary>
        public ClientFinanceParamSC _ReportData
        {
            get { return DataContext as ClientFinanceParamSC; }
            set { DataContext = value; }
        }

        private void InitilizeData()
        {
            // Sort choices map to integers 0 to 3 (credit balance, debit balance, all, net
            // position), with their display text taken from Variables.
            var source = new ComboBoxSource();
            source.Add(new ComboBoxData() { DisplayMember = Variables.CreditBalance, IntValueMember = 0 });
            source.Add(new ComboBoxData() { DisplayMember = Variables.DebitBalance, IntValueMember = 1 });
            source.Add(new ComboBoxData() { DisplayMember = Variables.All, IntValueMember = 2 });
            source.Add(new ComboBoxData() { DisplayMember = Variables.NetPosition, IntValueMember = 3 });


            cmbSortBy.ItemsSource = source;
        }

        /// <summary>
        /// Returns true once the request has been sent, and the rows arrive later in the completion
        /// handler. Unlike Preview, it does not set IsLoading before SetReportCriteria;
        /// GetDataForReport sets it just before the call.
        /// </summary>
        private bool Print()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;

            var _IsValid = MyValidationHelper.IsValid(this);

            if (_IsValid)
            {
                if (IsValidDatesAndGroups())
                {
                    SetReportCriteria();
                    GetDataForReport();
                }
                else
                    return false;
            }
            else
            {
                base.ShowValidationError();
                return false;
            }
            return _IsValid;

        }
        private bool Preview()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;

            var _IsValid = MyValidationHelper.IsValid(this);

            if (_IsValid)
            {
                if (IsValidDatesAndGroups())
                {
                    IsLoading = true;
                    SetReportCriteria();
                    GetDataForReport();
                }
                else
                    return false;
            }
            else
            {
                base.ShowValidationError();
                return false;
            }
            return _IsValid;
        }

        private bool OnScreen()
        {
            // Passes a Clone of the parameters to the screen tab rather than the bound object
            // itself. No validation or service request happens on this path.
            var _FinancialSummaryReport = new FinancialSummaryReportScreen((_ReportData.Clone()) as ClientFinanceParamSC);
            base.AddTabItem(_FinancialSummaryReport, Variables.FinancialSummary + "-" + Variables.Screen);
            return true;
        }


        /// <summary>
        /// Gets the data for report.
        /// </summary>
        private void GetDataForReport()
        {
            // Set before the async call. The completion handler clears it on both the error path
            // and the success path.
            IsLoading = true;
            _MainReportSrvClient.GetDataForClientFinanceAsync(_ReportData);
        }
        private bool IsValidDatesAndGroups()
        {

            // Both ends of the client ID range must be filled in, or both left blank, and
            // whitespace counts as blank. For example, from "A001" with an empty to-value shows
            // the information message and returns false.
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID)) ||
                   (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID)))
            {
                base.ShowInformation(Variables.ClientIdRangeShouldPrevied);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <param name="list">The list.</param>
        private void GenerateReport(List<ClientFinanceSC> list, string FolderName = null, string FileName = null)
        {


            //create an instance of our custom printer report class
            RptFinancialSummary reportPrint = new RptFinancialSummary();
            // Report parameters are copied from _ReportData and _Company, so SetReportCriteria
            // must already have run.
            reportPrint.Parameters[KeyConstants.ParamReport].Value = this._ReportData;
            reportPrint.Parameters[KeyConstants.ReportRunDate].Value = _ReportData.bRunDateRunTime;
            reportPrint.Parameters[KeyConstants.FromDate].Value = _ReportData.DFROMDATE.ToString(Variables.DateFormatToLower);
            reportPrint.Parameters[KeyConstants.ToDate].Value = _ReportData.DTODATE.ToString(Variables.DateFormatToLower);
            reportPrint.Parameters[KeyConstants.CompanyName].Value = _Company.CCOMPANYNAME.ToUpper();
            reportPrint.Parameters[KeyConstants.AddressLine1].Value = _Company.CADDRESS1;
            reportPrint.Parameters[KeyConstants.AddressLine2].Value = _Company.CADDRESS2;
            reportPrint.Parameters[KeyConstants.AddressLine3].Value = _Company.CADDRESS3;
            reportPrint.Parameters[KeyConstants.CityAndPin].Value = _Company.CCOMPANYCITYSTATEPIN;
            // Each contact part is added only when its trimmed value is non-empty. With only a
            // telephone and an email, the result is STDOBTAINED2 + telephone + STDOBTAINED3 +
            // Email + email + STDOBTAINED3. The website comes last and gets no trailing separator.
            reportPrint.Parameters[KeyConstants.CompanyAddress].Value = (_Company.CTELEPHONE.Trim() != "" ? Variables.STDOBTAINED2 + _Company.CTELEPHONE.Trim() + Variables.STDOBTAINED3 : "") +
                                                                           (_Company.CFAX.Trim() != "" ? Variables.Fax + _Company.CFAX.Trim() + Variables.STDOBTAINED3 : "") +
                                                                           (_Company.CEMAIL.Trim() != "" ? Variables.Email + _Company.CEMAIL.Trim() + Variables.STDOBTAINED3 : "") +
                                                                         (_Company.CWEBSITE.Trim() != "" ? Variables.WebSite + _Company.CWEBSITE.Trim() : "");
            // PAN and CIN are joined, and each is included only when it is non-blank.
            reportPrint.Parameters[KeyConstants.CompanyRegd].Value = string.Format((_Company.CITPANNUMBER.Trim() != "" ? string.Format(Variables.Incometaxpanno, _Company.CITPANNUMBER.Trim()) : "") +
                                                                                   (_Company.CCIN.Trim() != "" ? string.Format(Variables.CIN, _Company.CCIN.Trim()) : ""));
            // The registration date is shown only when its string form is neither empty nor equal
            // to the default-date string.
            reportPrint.Parameters[KeyConstants.RegdDate].Value = !(_Company.DSTREGDDATE.Date.GetString().Trim() == string.Empty || _Company.DSTREGDDATE.Date.GetString().Trim() == Variables.DefaltDateTinString) ? Variables.Regddate + _Company.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            // A blank pre-printed setting is replaced by Variables.Space.
            reportPrint.Parameters[KeyConstants.PrePrinted].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? Variables.Space : Company.Parameters.CPrePrinted;
            reportPrint.Parameters[KeyConstants.CompanyNameAddressReports].Value = _Company.CCOMPANYNAME;
            reportPrint.Parameters[KeyConstants.ReportOutType].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
            reportPrint.Parameters[KeyConstants.ReportTop].Value = Company.Parameters.NReportTop;
            reportPrint.Parameters[KeyConstants.SortType].Value = _ReportData.NSORTORDER;
            reportPrint.Parameters[KeyConstants.FileName].Value = FileName;
            reportPrint.Parameters[KeyConstants.FolderName].Value = FolderName;

            // The model gets the report, the output type, the rows and this control. Only the
            // Preview type adds it to a tab here.
            var model = new ReportModel(reportPrint, _ReportData.REPORTOUTPUTTYPE, list, (BaseControl)this);

            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                this.AddTabItem(model, Variables.FinancialSummary + "-" + Variables.Preview + "-" + ++_ReportCount);
                IsLoading = false;
            }
            list = null;
        }

        /// <summary>
        /// Sets the report criteria.
        /// </summary>
        private void SetReportCriteria()
        {
            // Single throws if no company, or more than one company, has the selected firm number.
            _Company = Data.Companies.Single(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER);


            _ReportData.SetCompany(_Company);
            // The name is taken from Company.Current, not from the _Company matched above.
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;

            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // bRunDateRunTime becomes true exactly when the CPrintRunDate setting equals
            // Variables.No.
            _ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == Variables.No) ? true : false;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the ReportCriteria control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The instance containing the event data.</param>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Convert.ToString turns null into an empty string, so both null and empty new values
            // are ignored.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    _ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    // Print output disables the tab group, branch, FDS checkbox and date pickers,
                    // and clears the branch selection. Any other output re-enables them.
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        EnableDesable(false);
                        rfBranch.ClearAll();
                    }
                    else
                        EnableDesable(true);
                }

            }
        }
        private void EnableDesable(bool IsEnable)
        {
            MyControlManager.IsEnabled(this, KeyConstants.IncludeTabNoNoneActive, IsEnable);
            rfBranch.IsEditable = IsEnable;
            chkFDSAcYes.IsEnabled = IsEnable;
            dtpFromDate.IsEnabled = IsEnable;
            dtpToDate.IsEnabled = IsEnable;

        }

        #region MainReport Request & Response

        void _MainReportSrvClient_GetDataForClientFinanceCompleted(object sender, GetDataForClientFinanceCompletedEventArgs e)
        {
            // Cleared first so that the error return below also ends the loading state.
            IsLoading = false;
            if (e.Error != null)
            {

                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The payload is a serialized ListContainer, and its source at index 0 is the list of
            // client finance rows.
            var v = e.Result.DeSerialize<ListContainer>();
            var result = v.GetSourceOfType<List<ClientFinanceSC>>(0);

            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PrintF6)
            {
                Stream filestream = null;

                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PrintF6)
                {
                    // On Yes, the user is asked for a .dat file, and the chosen file is opened
                    // into filestream. A cancelled dialog clears IsLoading. On No, nothing
                    // happens.
                    closeHandler = (sender3, e3) =>
                    {
                        MyMessageHelper.Closed -= closeHandler;
                        closeHandler = null;
                        if (MyMessageHelper.DialogResult == true)
                        {

                            var saveFileDialog = new SaveFileDialog()
                            {
                                FileName = _ReportData.CFILENAME,
                                Filter = "Dat files (*.dat)|*.dat|All files (*.*)|*.*",
                            };

                            var fileResult = saveFileDialog.ShowDialog();

                            if (fileResult.HasValue)
                            {
                                if (fileResult.Value)
                                {
                                    saveFileDialog.DefaultExt = ".dat";
                                    filestream = saveFileDialog.OpenFile();
                                    return;
                                }
                            }
                            filestream = null;
                            this.IsLoading = false;
                            return;
                        }

                    };
                    // The handler is attached before the confirmation is shown so that it catches
                    // that dialog's close.
                    MyMessageHelper.Closed += closeHandler;
                    MyMessageHelper.ShowConfirmation(Variables.DoyouwantSavehasDOSFile);
                }
                // Rows go to FinancialSummaryReportDOS along with their count, this control and
                // the parameters. A null or empty list shows the no-data message instead.
                if (result != null && result.Count > 0)
                {
                    var _reportDOSs = new FinancialSummaryReportDOS(result.Count, this);
                    _reportDOSs.PrintDOSFile(result, filestream, _ReportData);
                }
                else
                    base.ShowInformation(GlobalReportConstants.NoDataMatchingWithCritaria);
            }
            else
            {
                string FolderName = string.Empty, FileName = string.Empty;
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                {
                    // The file name is formatted from CFILENAME and the current time, and this
                    // name, not the dialog's, is passed on to GenerateReport.
                    FileName = string.Format(Variables.ReportSaveformatEXL, _ReportData.CFILENAME, DateTime.Now);
                    var saveFileDialog = new SaveFileDialog()
                    {
                        FileName = FileName,
                    };
                    var fileResult = saveFileDialog.ShowDialog();
                    if (fileResult == true)
                    {
                        // The chosen path is used as a folder. If nothing exists there, it is
                        // created as a directory and used. If a file exists there, that file's
                        // directory is used. If a directory exists, it is used as is. For example,
                        // picking C:\Out\Fin where nothing exists creates that folder and passes
                        // it as FolderName. Cancelling produces no report.
                        if (!Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                        {
                            Directory.CreateDirectory(saveFileDialog.FileName);
                            FolderName = saveFileDialog.FileName;
                        }
                        else
                            FolderName = System.IO.File.Exists(saveFileDialog.FileName) ? Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;

                        GenerateReport(result, FolderName, FileName);
                    }

                }
                else
                    GenerateReport(result);
            }
            this.IsLoading = false;
        }
        #endregion



        #region Dispose
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public void Dispose()
        {
            // Aborts the client and removes both event subscriptions. The _ReportCriteria
            // unsubscribe sits inside this check, so a second Dispose call skips it.
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
                _MainReportSrvClient.GetDataForClientFinanceCompleted -= new EventHandler<GetDataForClientFinanceCompletedEventArgs>(_MainReportSrvClient_GetDataForClientFinanceCompleted);
                _MainReportSrvClient = null;
            }
            // Setting this to null clears DataContext, which detaches the bound editors.
            this._ReportData = null;

            rfBranch = null;
            cmbSortBy = null;
            chkFDSAcYes = null;
            dtpFromDate = null;
            dtpToDate = null;
            _Import = null;
            _ReportCriteria = null;
        }


        #endregion






        public string GetTitle()
        {
            // Also sets TabHeader, so calling it changes the tab header as well as returning the
            // title.
            TabHeader = Variables.FinancialSummary;
            return Variables.FinancialSummary;
        }

        public AppControls.Operations GetCRUDControl()
        {
            // This report supplies no CRUD operations control.
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            // No backstage control is supplied for this report.
            return null;
        }
        public void IntializeCRUD()
        {
        }
        /// <summary>
        /// Gets the default focusable control.
        /// </summary>
        /// <value>The default focusable control.</value>
        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies start focus in the criteria's from-date field, and all others
                // start on the refresh button.
                if (Company.IsMultiDP)
                    return _ReportCriteria.dateFrom;
                return _ReportCriteria.RefreshButton;
            }
        }
        public object GetExcelParameters()
        {
            // No Excel parameters are supplied, so callers get null.
            return null;
        }
    }
}
