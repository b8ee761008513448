/*
 * Builds a transaction-status or sub-transaction-status report from the criteria bound to this
 * control. The window type passed in at construction picks which report class is used. The
 * constructor binds a StatusofTransactionsParam as DataContext, subscribes to the report service's
 * completion event and hands Preview and Screen to the button control. Preview validates, copies
 * company details into the criteria and starts the asynchronous data request. The completion
 * handler deserializes the returned list, asks for a folder when the output is Mail, and passes
 * the list to LoadReport, which fills the report's header parameters. Preview must run before
 * LoadReport because LoadReport reads the company details that Preview stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.XtraReports.UI;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using DevExpress.XtraPrinting.Shape.Native;
using BelmeRa.MainReportRef;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports;
using ReportOutputType = BelmeRa.Model.Reports.ReportOutputType;
using System.IO;
using Microsoft.Win32;
using BelmeRa.Model.Masters;
using BelmeRa.Report.Rpt.MISReports;
using BelmeRa.Report.Helper;
using DevExpress.DataProcessing.InMemoryDataProcessor.GroupingBuilder;

namespace BelmeRa.Report.Type
{
    public partial class TransactionSubTransactionStatus : BaseControl, IBaseControl
    {
        #region Variables
        /// <summary>
        /// Picks the report variant; LoadReport, the completion handler, GetTitle and the default
        /// file name all branch on it.
        /// </summary>
        private WindowType _Windowtype;
        ReportParameters _ReportPara;
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Numbers the MyFiles tabs; it is pre-incremented when used, so the first tab is named
        /// "Report_1".
        /// </summary>
        private int _ReportNameCounterID = 0;
        /// <summary>
        /// Holds the line chosen last through ChkLine_CheckChanged; it becomes the NFILETYPE code
        /// unless Consolidate is selected.
        /// </summary>
        private Instructions _InstructionLine = Instructions.AllTransactions;
        #endregion
        #region Constructors

        public TransactionSubTransactionStatus(WindowType vWindowType)
        {
            InitializeComponent();
            _Windowtype = vWindowType;
            // Replaces DataContext with fresh criteria carrying the current firm number, so
            // bindings and ReportData read this object from the start.
            ReportData = new StatusofTransactionsParam() { NFIRMNUMBER = Company.CurrentFirmNumber };
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // The subscription is made once per instance and must exist before Preview sends a
            // request; Dispose removes it again.
            _MainReportSrvClient.GetDataForStatusOfTransactionAndSubTransactionsCompleted += _MainReportSrvClient_GetDataForStatusOfTransactionAndSubTransactionsCompleted;
            this.ReportData.CURRWINDOWTYPE = vWindowType;
            // TransactionStatus gives "Transaction Status"; every other window type, not just
            // SubTransactionStatus, gives "Sub-Transaction Status".
            ReportCriteria.DefaultFileName = _Windowtype == WindowType.TransactionStatus ? "Transaction Status" : "Sub-Transaction Status";
            this.btnImportControl.Preview = new Func<bool>(Preview);
            this.btnImportControl.Screen = new Func<bool>(Screen);
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Reads DataContext through an "as" cast, so it yields null whenever DataContext holds
        /// anything other than StatusofTransactionsParam.
        /// </summary>
        StatusofTransactionsParam ReportData
        {
            get
            {
                return DataContext as StatusofTransactionsParam;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Set by Preview and read by LoadReport for the address, phone and tax header lines;
        /// LoadReport dereferences it without a check.
        /// </summary>
        CompanySC _CompanyDetails { get; set; }

        #endregion

        #region OptionCallbacks
        /// <summary>
        /// Returns true as soon as the request is sent, not when the report is ready; the data
        /// arrives later in the completion handler. Invalid criteria show the validation error and
        /// return false without calling the service.
        /// </summary>
        private bool Preview()
        {
            if (this.IsValid())
            {
                IsLoading = true;

                #region For Special Report
                // Single throws if no company, or more than one, has the selected firm number.
                this._CompanyDetails = Data.Companies.Single(c => c.NFIRMNUMBER == ReportData.NFIRMNUMBER);
                this.ReportData.SetCompany(this._CompanyDetails);
                this.ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
                this.ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
                // Run date and time are printed only when CPrintRunDate is exactly "R".
                this.ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "R" ? true : false;
                #endregion
                // A selected Consolidate box sends code 0; otherwise the code of the last-checked
                // line is sent.
                ReportData.NFILETYPE = ChkConsolidate.IsSelected ? 0 : InstructionTypeSC.GetInstructionCode(_InstructionLine);
                // Asynchronous call; IsLoading stays true until the completion handler clears it.
                _MainReportSrvClient.GetDataForStatusOfTransactionAndSubTransactionsAsync(ReportData);
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens a screen tab from a Clone of the criteria instead of the bound object. It neither
        /// validates nor calls the service here.
        /// </summary>
        private bool Screen()
        {
            var screen = new ScreenTransactionSubTransactionStatus((ReportData.Clone() as StatusofTransactionsParam));
            AddTabItem(screen, _Windowtype == WindowType.TransactionStatus ? "Screen Transaction Status" : "Screen Sub-Transaction Status");
            return true;
        }

        /// <summary>
        /// Creates the report class for the window type, fills its header parameters and wraps it
        /// with the data list in a ReportModel. FolderPath and FileName are passed only on the Mail
        /// path and are null otherwise. An unrecognised window type returns before any report is
        /// created.
        /// </summary>
        private void LoadReport(object list, string FolderPath = null, string FileName = null)
        {
            XtraReport MainReport = null;
            switch (_Windowtype)
            {
                case WindowType.TransactionStatus:
                    RptStatusofTransactions Rpt_StatusofTransactions = new RptStatusofTransactions();

                    // NFILETYPE is recomputed from the checkbox state at load time, using the same
                    // rule as Preview.
                    ReportData.NFILETYPE = ChkConsolidate.IsSelected ? 0 : InstructionTypeSC.GetInstructionCode(_InstructionLine);
                    Rpt_StatusofTransactions.Parameters["SubHeadTitle"].Value = FileName;
                    Rpt_StatusofTransactions.Parameters["FolderPath"].Value = FolderPath;
                    Rpt_StatusofTransactions.Parameters["RunDateTime"].Value = ReportData.bRunDateRunTime;
                    Rpt_StatusofTransactions.Parameters["Address1"].Value = this._CompanyDetails.CADDRESS1;
                    Rpt_StatusofTransactions.Parameters["Address2"].Value = this._CompanyDetails.CADDRESS2;
                    Rpt_StatusofTransactions.Parameters["Address3"].Value = this._CompanyDetails.CADDRESS3;
                    Rpt_StatusofTransactions.Parameters["CityState"].Value = this._CompanyDetails.CCOMPANYCITYSTATEPIN;
                    Rpt_StatusofTransactions.Parameters["CompanyName"].Value = this._CompanyDetails.CCOMPANYNAME.ToUpper();
                    Rpt_StatusofTransactions.Parameters["CompanyName1"].Value = this._CompanyDetails.CCOMPANYNAME;
                    // Each non-blank contact field gets its label and is followed by two spaces,
                    // and blank fields are skipped. Example: telephone "123", fax and email blank,
                    // website "w" gives "Tel: 123  Website: w".
                    Rpt_StatusofTransactions.Parameters["Phone"].Value = (this._CompanyDetails.CTELEPHONE.Trim() != "" ? "Tel: " + this._CompanyDetails.CTELEPHONE.Trim() + "  " : "")
                                                                   + (this._CompanyDetails.CFAX.Trim() != "" ? "Fax: " + this._CompanyDetails.CFAX.Trim() + "  " : "")
                                                                   + (this._CompanyDetails.CEMAIL.Trim() != "" ? "Email: " + this._CompanyDetails.CEMAIL.Trim() + "  " : "")
                                                                   + (this._CompanyDetails.CWEBSITE.Trim() != "" ? "Website: " + this._CompanyDetails.CWEBSITE.Trim() : "");
                    // Both period dates use the dd-MMM-yyyy pattern, which gives a day, a
                    // three-letter month and a four-digit year.
                    Rpt_StatusofTransactions.Parameters["StatementPeriodFrom"].Value = ReportData.DFROMDATE.ToString("dd-MMM-yyyy");
                    // A null, empty or whitespace CPrePrinted falls back to "F".
                    Rpt_StatusofTransactions.Parameters["PrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "F" : Company.Parameters.CPrePrinted;
                    Rpt_StatusofTransactions.Parameters["OutputType"].Value = ReportData.REPORTOUTPUTTYPE.ToString();
                    // PAN and CIN appear only when non-blank, each followed by four spaces. The
                    // "GSTN: " label is always written, even for a blank number. The w.e.f date is
                    // left out when its text is empty or reads "01-Jan-0001".
                    Rpt_StatusofTransactions.Parameters["PanNo"].Value = (this._CompanyDetails.CITPANNUMBER.Trim() != "" ? "PAN: " + this._CompanyDetails.CITPANNUMBER.Trim() + "    " : "")
                                                            + (this._CompanyDetails.CCIN.Trim() != "" ? "CIN: " + this._CompanyDetails.CCIN.Trim() + "    " : "")
                                                            + "GSTN: "
                                                            + this._CompanyDetails.CSTREGNUMBER.Trim()
                                                            + "    "
                                                            + (Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim() == string.Empty || Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim() == "01-Jan-0001" ? string.Empty : "w.e.f Date: " + Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim());
                    // Uses the same omission rule as the PanNo date, with the shorter "w.e.f "
                    // prefix.
                    Rpt_StatusofTransactions.Parameters["GSTDate"].Value = Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim() == string.Empty || Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim() == "01-Jan-0001" ? string.Empty : "w.e.f " + Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim();
                    Rpt_StatusofTransactions.Parameters["StatementPeriodTo"].Value = ReportData.DTODATE.ToString("dd-MMM-yyyy");
                    Rpt_StatusofTransactions.Parameters["ReportType"].Value = Company.Parameters.NReportTop;
                    Rpt_StatusofTransactions.Parameters["SortBy"].Value = ReportData.NSORTORDER;
                    // FilterBy receives the whole criteria object rather than a single value.
                    Rpt_StatusofTransactions.Parameters["FilterBy"].Value = ReportData;

                    MainReport = Rpt_StatusofTransactions;
                    break;
                // Sets the same parameters, in the same way as the branch above, on the
                // sub-transaction report class.
                case WindowType.SubTransactionStatus:
                    RptTransactionSubTransactionStatus Rpt_SubTransactionStatusReport = new RptTransactionSubTransactionStatus();

                    ReportData.NFILETYPE = ChkConsolidate.IsSelected ? 0 : InstructionTypeSC.GetInstructionCode(_InstructionLine);
                    Rpt_SubTransactionStatusReport.Parameters["SubHeadTitle"].Value = FileName;
                    Rpt_SubTransactionStatusReport.Parameters["FolderPath"].Value = FolderPath;
                    Rpt_SubTransactionStatusReport.Parameters["RunDateTime"].Value = ReportData.bRunDateRunTime;
                    Rpt_SubTransactionStatusReport.Parameters["Address1"].Value = this._CompanyDetails.CADDRESS1;
                    Rpt_SubTransactionStatusReport.Parameters["Address2"].Value = this._CompanyDetails.CADDRESS2;
                    Rpt_SubTransactionStatusReport.Parameters["Address3"].Value = this._CompanyDetails.CADDRESS3;
                    Rpt_SubTransactionStatusReport.Parameters["CityState"].Value = this._CompanyDetails.CCOMPANYCITYSTATEPIN;
                    Rpt_SubTransactionStatusReport.Parameters["CompanyName"].Value = this._CompanyDetails.CCOMPANYNAME.ToUpper();
                    Rpt_SubTransactionStatusReport.Parameters["CompanyName1"].Value = this._CompanyDetails.CCOMPANYNAME;
                    Rpt_SubTransactionStatusReport.Parameters["Phone"].Value = (this._CompanyDetails.CTELEPHONE.Trim() != "" ? "Tel: " + this._CompanyDetails.CTELEPHONE.Trim() + "  " : "")
                                                                   + (this._CompanyDetails.CFAX.Trim() != "" ? "Fax: " + this._CompanyDetails.CFAX.Trim() + "  " : "")
                                                                   + (this._CompanyDetails.CEMAIL.Trim() != "" ? "Email: " + this._CompanyDetails.CEMAIL.Trim() + "  " : "")
                                                                   + (this._CompanyDetails.CWEBSITE.Trim() != "" ? "Website: " + this._CompanyDetails.CWEBSITE.Trim() : "");
                    Rpt_SubTransactionStatusReport.Parameters["StatementPeriodFrom"].Value = ReportData.DFROMDATE.ToString("dd-MMM-yyyy");
                    Rpt_SubTransactionStatusReport.Parameters["PrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "F" : Company.Parameters.CPrePrinted;
                    Rpt_SubTransactionStatusReport.Parameters["OutputType"].Value = ReportData.REPORTOUTPUTTYPE.ToString();
                    Rpt_SubTransactionStatusReport.Parameters["PanNo"].Value = (this._CompanyDetails.CITPANNUMBER.Trim() != "" ? "PAN: " + this._CompanyDetails.CITPANNUMBER.Trim() + "    " : "")
                                                            + (this._CompanyDetails.CCIN.Trim() != "" ? "CIN: " + this._CompanyDetails.CCIN.Trim() + "    " : "")
                                                            + "GSTN: "
                                                            + this._CompanyDetails.CSTREGNUMBER.Trim()
                                                            + "    "
                                                            + (Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim() == string.Empty || Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim() == "01-Jan-0001" ? string.Empty : "w.e.f Date: " + Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim());
                    Rpt_SubTransactionStatusReport.Parameters["GSTDate"].Value = Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim() == string.Empty || Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim() == "01-Jan-0001" ? string.Empty : "w.e.f " + Extensions.GetString(this._CompanyDetails.DSTREGDDATE.Date).Trim();
                    Rpt_SubTransactionStatusReport.Parameters["StatementPeriodTo"].Value = ReportData.DTODATE.ToString("dd-MMM-yyyy");
                    Rpt_SubTransactionStatusReport.Parameters["ReportType"].Value = Company.Parameters.NReportTop;
                    Rpt_SubTransactionStatusReport.Parameters["SortBy"].Value = ReportData.NSORTORDER;
                    Rpt_SubTransactionStatusReport.Parameters["FilterBy"].Value = ReportData;

                    MainReport = Rpt_SubTransactionStatusReport;
                    break;
                default:
                    return;
            }
            // Only MyFiles output opens a tab from here. For other output types this method adds
            // nothing further once the ReportModel is built.
            var reportControl = new ReportModel(MainReport, ReportData.REPORTOUTPUTTYPE, list, this);
            #region Open MyFiles when open
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.MyFiles)
            {
                // The counter increments before the name is built, so names run Report_1, Report_2
                // and so on for the life of the control.
                AddTabItem(reportControl, "Report_" + (++_ReportNameCounterID));
                IsLoading = false;
            }
            #endregion
        }
        #endregion

        #region Events
        /// <summary>
        /// Only the Output property is handled. Screen output clears and disables all five option
        /// boxes. Any other output re-enables them and selects Consolidate. The other four keep
        /// their current state, so after leaving Screen they stay cleared.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (e.Property == PropertyName.Output)
            {
                ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;

                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                {
                    ChkConsolidate.IsSelected = false;
                    ChkAllIof.IsSelected = false;
                    ChkPendingPayment.IsSelected = false;
                    chkWithhelldTxn.IsSelected = false;
                    ChkCompleBal.IsSelected = false;
                    ChkConsolidate.IsEnabled = false;
                    ChkAllIof.IsEnabled = false;
                    ChkPendingPayment.IsEnabled = false;
                    chkWithhelldTxn.IsEnabled = false;
                    ChkCompleBal.IsEnabled = false;
                }
                else
                {
                    ChkConsolidate.IsEnabled = true;
                    // Re-selecting Consolidate makes NFILETYPE 0 again until the user clears it.
                    ChkConsolidate.IsSelected = true;
                    ChkAllIof.IsEnabled = true;
                    ChkPendingPayment.IsEnabled = true;
                    chkWithhelldTxn.IsEnabled = true;
                    ChkCompleBal.IsEnabled = true;
                }

            }
        }

        /// <summary>
        /// The line's Tag text is parsed case-insensitively into Instructions, and Enum.Parse
        /// throws for text that names no member. isChecked is ignored, so clearing a line also
        /// makes it the current instruction.
        /// </summary>
        private void ChkLine_CheckChanged(MyLine line, bool isChecked)
        {
            _InstructionLine = (Instructions)Enum.Parse(typeof(Instructions), line.Tag.ToString(), true);
        }
        #endregion

        #region Service Events

        /// <summary>
        /// IsLoading is cleared first, so the loading state ends on the error path too. A service
        /// error is shown and nothing is loaded, and a null container is likewise ignored.
        /// </summary>
        void _MainReportSrvClient_GetDataForStatusOfTransactionAndSubTransactionsCompleted(object sender, GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var errorType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var container = Decompressor.DeSerialize<ListContainer>(e.Result);
            object SELSTXN = null;
            if (container != null)
            {
                switch (_Windowtype)
                {
                    case WindowType.TransactionStatus:
                        // Both window types read source 0 of the container as a List of
                        // StatusofTransactionsSC.
                        SELSTXN = container.GetSourceOfType<List<StatusofTransactionsSC>>(0);
                        var Total = container.GetSourceOfType<List<StatusofTransactionsSC>>(0).Count;
                        break;

                    case WindowType.SubTransactionStatus:

                        SELSTXN = container.GetSourceOfType<List<StatusofTransactionsSC>>(0);
                        var Total1 = container.GetSourceOfType<List<StatusofTransactionsSC>>(0).Count;
                        break;
                    default:
                        break;
                }
                string folderPath = string.Empty;
                // For Mail output, the suggested name is the criteria file name, an underscore, a
                // timestamp and ".pdf".
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Mail)
                {
                    // The name is the criteria file name, an underscore and the current time as
                    // yyyyMMdd_HHmmss.
                    string FileName = string.Format("{0}_{1:yyyyMMdd_HHmmss}.pdf", ReportData.CFILENAME, DateTime.Now);
                    SaveFileDialog saveFileDialog = new SaveFileDialog { FileName = FileName };
                    if (saveFileDialog.ShowDialog() == true)
                    {
                        // A path that exists as neither file nor folder is created as a directory,
                        // its ".pdf" name included, and used as the folder. An existing file
                        // yields its parent directory. An existing directory is used as is.
                        if (!Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                        {
                            DirectoryInfo info = Directory.CreateDirectory(saveFileDialog.FileName);
                            folderPath = saveFileDialog.FileName;
                        }
                        else
                        {
                            folderPath = System.IO.File.Exists(saveFileDialog.FileName) ? Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
                        }
                        // The report subtitle gets the suggested name, not the name picked in the
                        // dialog.
                        LoadReport(SELSTXN, folderPath, FileName);
                        // Cancelling the dialog skips this call, so no report is loaded for that
                        // request.
                        return;
                    }
                }
                else
                {
                    LoadReport(SELSTXN);
                }
            }
        }

        /// <summary>
        /// Aborts the service client, detaches the handlers and clears the references, so the
        /// control cannot run reports after this.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
            }
            _MainReportSrvClient.GetDataForStatusOfTransactionAndSubTransactionsCompleted -= _MainReportSrvClient_GetDataForStatusOfTransactionAndSubTransactionsCompleted;
            ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            ChkAllIof.CheckChanged -= ChkLine_CheckChanged;
            ChkConsolidate.CheckChanged -= ChkLine_CheckChanged;
            chkWithhelldTxn.CheckChanged -= ChkLine_CheckChanged;
            ChkPendingPayment.CheckChanged -= ChkLine_CheckChanged;
            ChkCompleBal.CheckChanged -= ChkLine_CheckChanged;
            ReportData = null;
            _CompanyDetails = null;
            _ReportPara = null;
            ChkConsolidate = null;
            ChkAllIof = null;
            ChkCompleBal = null;
            ChkPendingPayment = null;
            ReportCriteria = null;
            chkWithhelldTxn = null;
            btnImportControl = null;
        }
        #endregion

        #region IBaseControl Implementation
        /// <summary>
        /// Also sets TabHeader as a side effect. An unknown window type returns an empty string and
        /// leaves TabHeader unchanged.
        /// </summary>
        public string GetTitle()
        {
            switch (_Windowtype)
            {
                case WindowType.TransactionStatus:

                    TabHeader = "Transaction Status";
                    return "Transaction Status";

                case WindowType.SubTransactionStatus:

                    TabHeader = "Sub Transaction Status";
                    return "Sub Transaction Status";

                default:
                    return "";
            }
        }
        /// <summary>
        /// Returns null, as GetBackStageControl does, so this control supplies neither a CRUD bar
        /// nor a backstage.
        /// </summary>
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
        }

        /// <summary>
        /// Initial focus goes to the Consolidate option's focusable part.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                return ChkConsolidate.FocusableControl;
            }
        }
        /// <summary>
        /// Returns null, so no Excel parameters are supplied.
        /// </summary>
        public object GetExcelParameters()
        {

            return null;
        }
        #endregion
    }
}
