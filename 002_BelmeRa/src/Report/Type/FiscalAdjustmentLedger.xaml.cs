/*
 * Gathers criteria for a trial balance or fiscal adjustment report, fetches the report data from a
 * report service asynchronously, and sends the result to a DevExpress report, a DOS text file or
 * an export folder, depending on the chosen output type. The constructor seeds a
 * TrialBalanceReportParamSC as the DataContext and wires the import control's Preview, Print and
 * Screen delegates. Preview and Print validate the form, copy company details into the parameters
 * and start the service call. The completion handler deserializes the returned container and picks
 * the output path, and ShowReport fills the report's parameters from the parameters object and the
 * selected company. The windowType given at construction decides the headings, titles and several
 * parameter values throughout.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using System.Windows; 
using System.Windows.Controls; 
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports;
using BelmeRa.Report.Type.DOSFile; 
using DevExpress.XtraPrinting;
using System.ServiceModel;  
using System.IO;

namespace BelmeRa.Report.Type
{
    public partial class TrialBalanceReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixed at construction; ShowScreenReport, ShowReport and GetTitle compare it with
        /// TrialBalance or FiscalAdjustment to pick their texts.
        /// </summary>
        private WindowType windowType;
        /// <summary>
        /// Set only by SetCompanyData; ShowReport reads its contact and tax fields, so a report
        /// must not be built before SetCompanyData has run.
        /// </summary>
        private CompanySC selectedCompany;
        /// <summary>
        /// One client per control: the completion handler is attached once in the constructor and
        /// detached in Dispose, and every LoadReportData call reuses it.
        /// </summary>
        private MainReportSrvClient mainReportSrvClient;
        private string reportTitle;
        private ReportParameters reportParameters;
        /// <summary>
        /// Counts emailed PDF tabs so each new tab header gets the next number.
        /// </summary>
        private int tabCount = 0;
        /// <summary>
        /// Kept in a field so the anonymous DOS handler can remove itself from
        /// MyMessageHelper.Closed the first time it fires.
        /// </summary>
        private EventHandler messageClosedHandler;

        public TrialBalanceReport(WindowType vWindowType)
        {
            // Must run first, because the rest of the constructor uses importControl, which is
            // created from the markup.
            this.InitializeComponent();
            // Starts from the current company's firm number and financial year; the setter stores
            // the object in DataContext so the bound editors read and write it.
            ReportData = new TrialBalanceReportParamSC()
            {
                NFIRMNUMBER = Company.Current.NFIRMNUMBER,
                CurrWindowType = vWindowType,
                FinancialYear = Company.Current.CFINANCIALYEAR
            };
            this.mainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            this.mainReportSrvClient.GetDataForTrialBalanceReportCompleted += new EventHandler<GetDataForTrialBalanceReportCompletedEventArgs>(this._MainReportSrvClient_GetDataForTrialBalanceReportCompleted);
            this.windowType = vWindowType;
            // The import control calls these three delegates; Preview and Print return false when
            // validation fails.
            importControl.Preview = new Func<bool>(this.PreviewReport);
            importControl.Print = new Func<bool>(this.PrintReport);
            importControl.Screen = new Func<bool>(this.ShowScreenReport);
            // Same value that CheckEdit_EditValueChanged assigns for an unchecked box, so an
            // untouched checkbox and the parameters agree.
            ReportData.CCLIENTSUMMARY = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)10297);
        }

            #region Properties
            /// <summary>
            /// Typed view of DataContext; it yields null if DataContext holds another type, or
            /// after Dispose sets it to null.
            /// </summary>
            public TrialBalanceReportParamSC ReportData
        {
                get { return base.DataContext as TrialBalanceReportParamSC; }
                set { this.DataContext = value; }
            }
            #endregion Properties
            #region Command delegates 
            /// <summary>
            /// Returns true as soon as the request is sent, not when data arrives; the output
            /// itself is produced later by the completion handler.
            /// </summary>
            bool PreviewReport()
            {
                if (MyValidationHelper.IsValid(this))
                {
                    this.IsLoading = true;
                    this.SetCompanyData();
                    this.LoadReportData();
                }
                else
                {
                    // On invalid input nothing is sent and false goes back to the import control.
                    this.ShowValidationError();
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Same path as PreviewReport without setting IsLoading first; LoadReportData sets it
            /// anyway, so both show the busy state.
            /// </summary>
            bool PrintReport()
            {
                if (MyValidationHelper.IsValid(this))
                {
                    this.SetCompanyData();
                    this.LoadReportData();
                }
                else
                {
                    this.ShowValidationError();
                    return false;
                }
                return true;
            }

            bool ShowScreenReport()
            {
                // Opens a separate screen tab and passes the result of Clone() rather than
                // ReportData itself, together with the window type.
                TrialBalanceReportScreen screen = new TrialBalanceReportScreen(ReportData.Clone() as TrialBalanceReportParamSC, this.windowType);
                    // The tab header text depends on whether the window is a TrialBalance window.
                    DXTabItem tabItem = this.AddTabItem(screen, (windowType == WindowType.TrialBalance ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140449) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140408)));
                return true;
            }
            #endregion

            #region New Template
            /// <summary>
            /// Toggles the branch selector, a control found through MyControlManager and the
            /// summary checkbox together; ReportCriteria_EditValueChanged passes false for Screen
            /// output and true otherwise.
            /// </summary>
            private void SetBranchEditable(bool isEditable)
            {
                this.branchFamily.IsEditable = isEditable;
                MyControlManager.IsEnabled(this, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)22440), isEditable);
                this.checkEdit.IsEnabled = isEditable;
            }
            #endregion
            #region Data methods
            /// <summary>
            /// Only starts the asynchronous call; the data comes back through
            /// _MainReportSrvClient_GetDataForTrialBalanceReportCompleted. Only an IOException is
            /// caught here, and any other exception reaches the Preview or Print caller.
            /// </summary>
            void LoadReportData()
            {
                try
                {
                    this.IsLoading = true;
                    this.mainReportSrvClient.GetDataForTrialBalanceReportAsync(ReportData);
                }
                catch (System.IO.IOException ex)
                {
                    MyMessageHelper.ShowMessage(ex.Message).Show();
                }
            }

            /// <summary>
            /// The null check covers the state after Dispose or a DataContext of another type.
            /// </summary>
            void ClearReportData()
            {
                if (ReportData != null)
                    ReportData.Clear();
            }

            void SetCompanyData()
            {
                // Single throws if no company, or more than one, has the firm number in
                // ReportData.
                selectedCompany = Data.Companies.Single(company => company.NFIRMNUMBER == ReportData.NFIRMNUMBER);
                ReportData.SetCompany(selectedCompany);
                // Dates, name and financial year are overwritten from Company.Current on every
                // run, whatever was in ReportData before.
                ReportData.DSTARTDATE = Company.Current.DSTARTDATE;
                ReportData.DENDDATE = Company.Current.DENDDATE;
                ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
                ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
                // True only when the company's CPrintRunDate setting equals the compared value;
                // anything else, including null, gives false.
                ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)4407) ? true : false);
            }

            #region Report output
            /// <summary>
            /// Builds a fresh RptTrialBalanceReport on each call and sets its parameters by name.
            /// exportPath and exportFileName stay null except on the XLS path of the completion
            /// handler.
            /// </summary>
            void ShowReport(object dataSource, string exportPath = null, string exportFileName = null)
            {
                ReportModel reportModel = null;
                RptTrialBalanceReport report = new RptTrialBalanceReport();
                // These three parameters take one of two values depending on whether the window is
                // a FiscalAdjustment window; the third is left empty outside fiscal adjustment.
                report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140512)].Value = (windowType == WindowType.FiscalAdjustment ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)112937) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140539));
                    report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140560)].Value = (windowType == WindowType.FiscalAdjustment ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)112962) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)113008));
                        report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140587)].Value = (windowType == WindowType.FiscalAdjustment) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140614) : string.Empty;
                                report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)28406)].Value = exportFileName;
                    report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)28389)].Value = exportPath;
                        report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)97171)].Value = (windowType != WindowType.FiscalAdjustment) ? report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114216)].Value = ReportData.bRunDateRunTime : string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140635), Company.Current.CFINANCIALYEAR, ReportData.DFROMDATE, ReportData.DTODATE);
                        report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114235)].Value = ReportData.CADDRESS1;
                            report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114264)].Value = ReportData.CADDRESS2;
                                report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114293)].Value = ReportData.CADDRESS3;
                                    report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114322)].Value = ReportData.CCOMPANYCITYSTATEPIN;
                                        report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114365)].Value = ReportData.CCOMPANYNAME;
                                            // Joins telephone, fax, email and website into one
                                            // line, each part only when its trimmed value is not
                                            // empty and each with its own prefix; the first three
                                            // also get a trailing separator. With only a telephone
                                            // and a website set, the line holds the telephone part
                                            // with its separator, then the website part.
                                            report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114392)].Value = ((selectedCompany.CTELEPHONE.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)97422) + selectedCompany.CTELEPHONE.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)119803) : "") + (selectedCompany.CFAX.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)97449) + selectedCompany.CFAX.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)119803) : "") + (selectedCompany.CEMAIL.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)98361) + selectedCompany.CEMAIL.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)119803) : "") + (selectedCompany.CWEBSITE.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114528) + selectedCompany.CWEBSITE.Trim() : ""));
                                            // A blank or whitespace CPrePrinted setting falls back
                                            // to a default value instead of being passed as is.
                                            report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114576)].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)10297) : Company.Parameters.CPrePrinted;
                                                // Tax line built the same way from the PAN and CIN
                                                // numbers, each part present only when not blank.
                                                report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)118024)].Value = ((selectedCompany.CITPANNUMBER.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114661) + selectedCompany.CITPANNUMBER.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114684) : "") + (selectedCompany.CCIN.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114693) + selectedCompany.CCIN.Trim() : ""));
                                                    report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114725)].Value = Company.Parameters.NReportTop;
                                                        // The whole parameters object is also handed to the
                                                        // report, not just the single fields above.
                                                        report.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)114781)].Value = ReportData;
                        // ReportModel receives the report, the chosen output type, the data list
                        // and this control.
                        reportModel = new ReportModel(report, ReportData.REPORTOUTPUTTYPE, dataSource, this);
                // Only emailed PDF output opens a tab here; for other output types this method
                // adds no tab, and IsLoading was already cleared at the start of the completion
                // handler.
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Eemailpdf)
                {
                    ReportModel tabContent = reportModel;
                        string tabHeader = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)28589);
                    int tabNumber;
                    // tabCount is incremented before use, so the first emailed report's header
                    // ends in 1, the second in 2, and so on.
                    DXTabItem tabItem = this.AddTabItem(tabContent, tabHeader + (tabNumber = (tabCount = tabCount + 1)).ToString());
                    this.IsLoading = false;
                }
                dataSource = null;
                report = null;
            }
            #endregion
            #endregion
        /// <summary>
        /// Ignores changes whose new value converts to null or an empty string. A change of output
        /// type updates REPORTOUTPUTTYPE and the branch controls; a change of DP or dates clears
        /// ReportData.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                    {
// Screen output disables branch selection and also clears any branches already chosen.
this.SetBranchEditable(false);this.branchFamily.ClearAll();
                    }
                    else
                    {
this.SetBranchEditable(true);
                    }
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    this.ClearReportData();
                }
            }
        }
        /// <summary>
        /// Runs when the service call ends. IsLoading is cleared first, so the error path and every
        /// output path leave the busy state off.
        /// </summary>
        private void _MainReportSrvClient_GetDataForTrialBalanceReportCompleted(object sender, GetDataForTrialBalanceReportCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                // A service error is shown to the user and no output is attempted.
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The result is decompressed and deserialized into a ListContainer; when that gives
            // null, the handler does nothing further.
            var container = Decompressor.DeSerialize<ListContainer>(e.Result);
            var trialBalanceList = container?.GetSourceOfType<List<TrialBalanceReportSC>>();
            if (container != null)
            {
                // DOS output first asks for confirmation, then a file name, then writes the text
                // file.
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Dos)
                {
                
                Stream dosStream = null;
                    // The handler detaches itself on its first run so that closing later message
                    // boxes does not run it again.
                    messageClosedHandler = delegate(object closedSender, EventArgs closedArgs)
                            {
                                MyMessageHelper.Closed -= this.messageClosedHandler;
                                                                    this.messageClosedHandler = null;
                                // Only a true dialog result leads on to the save dialog; false or
                                // null ends here.
                                if (MyMessageHelper.DialogResult.GetValueOrDefault())
                                {
                                    var saveFileDialog = new Microsoft.Win32.SaveFileDialog
                                    {
                                        FileName = ReportData.CFILENAME
                                    };
                                    saveFileDialog.Filter = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)28172);
                                    bool? dialogResult = saveFileDialog.ShowDialog();
                                    if (dialogResult == true)
                                    {
                                        
                                                                                                                                                saveFileDialog.DefaultExt = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)28219);
                                        dosStream = saveFileDialog.OpenFile();
                                        // The writer is sized from the list's count and then
                                        // writes the rows to the opened stream.
                                        var dosFile = new TrialBalanceReportDOSFile(trialBalanceList.Count, this);
                                        dosFile.PrintDOSFile(trialBalanceList, dosStream, ReportData);
                                    }
                                    else
                                    {
                                        dosStream = null;
                                                                                                                                                IsLoading = false;
                                    }
                                }
                            }; MyMessageHelper.Closed += this.messageClosedHandler;
                // Shown after the Closed subscription, so the handler catches the closing of this
                // box.
                MyMessageBox confirmationBox = MyMessageHelper.ShowConfirmation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)131830));
                }
                else
                {
                    string exportPath = string.Empty;
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.XLS)
                    {
                        // The suggested file name is formatted from CFILENAME and the current
                        // time.
                        string exportFileName = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)28824), ReportData.CFILENAME, DateTime.Now);
                        var saveDialog = new Microsoft.Win32.SaveFileDialog
                        {
                            FileName = exportFileName
                        };
                        if (saveDialog.ShowDialog().GetValueOrDefault())
                        {
                            // A chosen name that is neither an existing folder nor a file is
                            // created as a folder and used as the export path; an existing file
                            // gives its folder; an existing folder is used directly. Choosing an
                            // existing C:\out\tb.xls gives C:\out.
                            if (!Directory.Exists(saveDialog.FileName) && !System.IO.File.Exists(saveDialog.FileName))
                            {
                                Directory.CreateDirectory(saveDialog.FileName);
                                exportPath = saveDialog.FileName;
                            }
                            else
                            {

                                exportPath = System.IO.File.Exists(saveDialog.FileName) ? Path.GetDirectoryName(saveDialog.FileName) : saveDialog.FileName;
                            }
                            this.ShowReport(trialBalanceList, exportPath, exportFileName);
                        }
                        else
                        {
                            // Cancelling the save dialog returns without building a report.
                            return;
                        }
                    }
                    else
                    {
                        // Every output type other than DOS and XLS goes straight to ShowReport
                        // with no export location.
                        this.ShowReport(trialBalanceList);
                    }
                }
            }
        }
        /// <summary>
        /// Sets reportTitle and TabHeader as side effects. The title value is the same for both
        /// window types; fiscal adjustment returns a string different from its TabHeader, while
        /// trial balance returns its TabHeader text.
        /// </summary>
        public string GetTitle()
        {
            if (windowType == WindowType.FiscalAdjustment)
            {
                this.reportTitle = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140799);
                this.TabHeader = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140836); return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140863);
            }
            this.reportTitle = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140799);
            this.TabHeader = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140904);
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)140904);
        }

        /// <summary>
        /// Aborts the client before detaching its handler, then drops references to the child
        /// controls and sets DataContext to null, so ReportData is null afterwards.
        /// </summary>
        public void Dispose()
        {
            if (this.mainReportSrvClient != null)
            {
                this.mainReportSrvClient.Abort(); this.mainReportSrvClient.GetDataForTrialBalanceReportCompleted -= this._MainReportSrvClient_GetDataForTrialBalanceReportCompleted;
                this.mainReportSrvClient = null;
            }
            // Detached before reportSelectionCriteria is set to null, because the reference is
            // needed to unsubscribe.
            this.reportSelectionCriteria.EditValueChanged -= this.ReportCriteria_EditValueChanged;
            this.reportParameters = null;
            this.branchFamily = null;
            this.selectedCompany = null;
            this.ReportData = null;
            this.reportSelectionCriteria = null;
            this.checkEdit = null;
            this.importControl = null;
            this.rootControl = null;

        }

        /// <summary>
        /// This report has no CRUD toolbar or backstage, so both getters return null.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Kept empty; there are no CRUD operations to set up.
        /// </summary>
        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// Multi-DP companies get focus on the DP combo first; otherwise the criteria control's
        /// default editor gets it.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return this.reportSelectionCriteria.dpComboEdit;
                }
                return this.reportSelectionCriteria.DefaultEdit;
            }
        }

        /// <summary>
        /// No Excel parameters are supplied for this report.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

/// <summary>
/// Maps the checkbox to one of two CCLIENTSUMMARY values; unchecked gives the same value the
/// constructor sets.
/// </summary>
private void CheckEdit_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ReportData.CCLIENTSUMMARY = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)4407);
            }
            if (!(bool)e.NewValue)
            {
                ReportData.CCLIENTSUMMARY = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)10297);
            }
        }
    }
}
