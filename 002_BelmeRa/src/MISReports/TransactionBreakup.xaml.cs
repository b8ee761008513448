/*
 * Collects transaction-breakup criteria in a ReportTransactionBreakupParam held as the
 * DataContext, sends it to the MIS report service asynchronously, and turns the returned rows into
 * a report. Preview and Print validate the criteria, load the selected company into the
 * parameters, and then call SupportFunctions to start the service request. The completion handler
 * unpacks the rows and branches on the output type. Print asks whether to write a DOS file,
 * AdobePDF asks where to save the file, and every other type goes straight to PrintReport. Screen
 * skips the service and opens a separate tab. PrintReport relies on _compSelected, so
 * GetDefaultCompanyParams has to run before each request.
 */
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.MISReports.DOSFile;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MISReports;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for TransactionBreakup.xaml
    /// </summary>
    public partial class TransactionBreakup : BaseControl, IBaseControl
    {
        #region Constructor

        /// <summary>
        /// Created once in the constructor, and its completion event is subscribed only there, so
        /// every request ends in the same handler. Dispose aborts it and unsubscribes.
        /// </summary>
        MISReportSrvClient _MISReportSrvClient;
        /// <summary>
        /// Assigned by GetDefaultCompanyParams and read by PrintReport to fill the company header
        /// parameters.
        /// </summary>
        CompanySC _compSelected;
        ReportParameters reportParameters;
        /// <summary>
        /// Appended to the headers of preview tabs. It is pre-incremented, so the first preview tab
        /// gets 1 and the second gets 2.
        /// </summary>
        private int tabId = 0;
        /// <summary>
        /// Holds the exact delegate added to MyMessageHelper.Closed, so that MyMessageHelper_Closed
        /// can remove that same delegate again.
        /// </summary>
        private EventHandler _messageClosedHandler;


        public TransactionBreakup()
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GettransactionBreakupListCompleted += new EventHandler<GettransactionBreakupListCompletedEventArgs>(_MISReportSrvClient_GettransactionBreakupListCompleted);
            // Assigning this property sets DataContext, so the bound criteria controls edit this
            // object. It starts on the current firm with ISGST set to true.
            _ReportData = new ReportTransactionBreakupParam
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                ISGST = true
            };

            FormActions.Screen = Screen;
            FormActions.Preview = Preview;
            FormActions.Print = Print;

            ReportCriteria.DefaultFileName = Constants.RPT_TRANSACTION_BREAKUP;
        }

        #endregion

        #region BaseControl Implementation

        /// <summary>
        /// Backed by DataContext instead of a field. The getter returns null if DataContext holds
        /// any other type.
        /// </summary>
        public ReportTransactionBreakupParam _ReportData
        {
            get { return base.DataContext as ReportTransactionBreakupParam; }
            set { base.DataContext = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns false when bound validation fails or when ValidateDetails rejects the client
        /// range. A true result only means the request was started, because the report is built
        /// later in the completion handler.
        /// </summary>
        private bool Preview()
        {
            if (!MyValidationHelper.IsValid(this)) return false;

            if (MyValidationHelper.IsValid(this))
            {
                if (ValidateDetails())
                {
                    IsLoading = true;
                    // Runs before the service call, so the parameters sent to the service already
                    // carry company details and _compSelected is ready for PrintReport.
                    GetDefaultCompanyParams();
                    SupportFunctions();

                   
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return MyValidationHelper.IsValid(this);
        }
        /// <summary>
        /// Skips validation and the service call. The new screen tab receives the result of Clone
        /// and not the live DataContext object.
        /// </summary>
        private bool Screen()
        {
            //No loader specially used as loader is to be activated only once per request
            ScreenTransactionBreakup ucScreenTransBreakup = new ScreenTransactionBreakup((this._ReportData as ReportTransactionBreakupParam).Clone() as ReportTransactionBreakupParam);
            AddTabItem(ucScreenTransBreakup, Constants.SCREEN);

            return true;
        }

        /// <summary>
        /// Follows the same validation path as Preview. The loading flag is set inside
        /// SupportFunctions.
        /// </summary>
        private bool Print()
        {
            if (!MyValidationHelper.IsValid(this)) return false;

            if (MyValidationHelper.IsValid(this))
            {
                if (ValidateDetails())
                {
                    GetDefaultCompanyParams();
                    SupportFunctions();

                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return MyValidationHelper.IsValid(this);
        }

        /// <summary>
        /// Starts the asynchronous request. Only an IOException raised while starting the call is
        /// shown to the user; service faults arrive later through e.Error in the completion
        /// handler.
        /// </summary>
        private void SupportFunctions()
        {
            try
            {
                IsLoading = true;
                _MISReportSrvClient.GettransactionBreakupListAsync(_ReportData);
            }
            catch (IOException ex)
            {
                var msgBox = MyMessageHelper.ShowMessage(ex.Message);
                msgBox.Show();
            }
        }

        /// <summary>
        /// The client range must be given at both ends or left blank at both ends. For example, a
        /// from-client of "A1" with a blank to-client is rejected, while two blanks pass.
        /// </summary>
        private bool ValidateDetails()
        {
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID)) ||
                (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID)))
            {
                ShowInformation(strErrMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the report's parameters by index and by name, then wraps the report in a
        /// ReportModel with the output type and the row list. A tab is added and IsLoading is
        /// cleared here only for Preview output.
        /// </summary>
        private void PrintReport(object xRpt, string OutputFileName = null, string OutputFileNamenew = null)
        {
            ReportModel ucControl = null;
            RptTransactionBreakup rpt = new RptTransactionBreakup();
            // Index 15 gets the generated file name and index 12 gets the full chosen path. Both
            // are null unless the call came from the AdobePDF branch.
            rpt.Parameters[15].Value = OutputFileNamenew;
            rpt.Parameters[12].Value = OutputFileName;
            rpt.Parameters[14].Value = _ReportData.bRunDateRunTime;
            rpt.Parameters[20].Value = _compSelected.CADDRESS1;
            rpt.Parameters["COMPANYNAME"].Value = _compSelected.CCOMPANYNAME.ToUpper();

            string G_Phone = string.Empty;
            string G_FAX = string.Empty;
            string G_Email = string.Empty;
            string G_Website = string.Empty;
            if (_compSelected.CTELEPHONE.Trim() != String.Empty)
                G_Phone = "Tel: " + _compSelected.CTELEPHONE.Trim() + "   ";

            if (_compSelected.CFAX.Trim() != String.Empty)
                G_FAX = "FAX: " + _compSelected.CFAX.Trim() + "   ";

            if (_compSelected.CEMAIL.Trim() != String.Empty)
                G_Email = "E-mail: " + _compSelected.CEMAIL.Trim() + "   ";

            if (_compSelected.CWEBSITE.Trim() != String.Empty)
                G_Website = "Website: " + _compSelected.CWEBSITE.Trim();

            rpt.Parameters["REPORTOUTPUTTYPEVALUE"].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
            // Joins PAN and CIN, and leaves out any part that is blank after trimming. For
            // example, PAN "X9" with a blank CIN gives "PAN: X9   ".
            rpt.Parameters[1].Value = (_compSelected.CITPANNUMBER.Trim() != "" ? "PAN: " + _compSelected.CITPANNUMBER.Trim() + "   " : "")
                + (_compSelected.CCIN.Trim() != "" ? "CIN: " + _compSelected.CCIN.Trim() : "");

            // Filled only when the formatted date is non-blank and differs from the formatted
            // DateTime.MinValue, so an unset date gives an empty string.
            rpt.Parameters[19].Value = Extensions.GetString(_compSelected.DSTREGDDATE.Date).Trim() != string.Empty && Extensions.GetString(_compSelected.DSTREGDDATE.Date).Trim() != Extensions.GetString(DateTime.MinValue).Trim() ? "Date of Starting its Business: " + Extensions.GetString(_compSelected.DSTREGDDATE.Date).Trim() : string.Empty;
            rpt.Parameters["TOPMARGIN"].Value = Company.Parameters.NReportTop;
            // Hands the whole criteria object to the report.
            rpt.Parameters["BillParam"].Value = _ReportData;

            ucControl = new ReportModel(rpt as DevExpress.XtraReports.UI.XtraReport, _ReportData.REPORTOUTPUTTYPE, xRpt, this);
            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                base.AddTabItem(ucControl, Constants.PRINT_PREVIEW + ++tabId);
                base.IsLoading = false;
            }
            xRpt = null;
        }

        private void GetDefaultCompanyParams()
        {
            // Single throws when no company, or more than one company, has the selected firm
            // number.
            _compSelected = Data.Companies.Single(c => c.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(_compSelected);
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Exact, case-sensitive comparison: only "YES" turns on the run date and time.
            _ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "YES") ? true : false;
        }

        #endregion

        #region Events

        /// <summary>
        /// Ignores selections whose new value is null or converts to an empty string. When the
        /// output type changes, the branch/family control is locked for Excel and unlocked for
        /// every other type.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Do not proceed if no selection was done
            if (string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
                return;

            if (e.Property == PropertyName.Output)
            {
                _ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;

                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                {
                    ucBranchFamily.IsEditable = false;
                }
                else
                {
                    ucBranchFamily.IsEditable = true;
                }

            }
        }

        /// <summary>
        /// Clears the loading flag first, so it is reset on the error path as well. The compressed
        /// result is deserialized, and the first source in the container is taken as the row list.
        /// </summary>
        void _MISReportSrvClient_GettransactionBreakupListCompleted(object sender, GettransactionBreakupListCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var list = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (list != null)
            {
                var rpt = list.GetSourceOfType<List<ReportTransactionBreakupSC>>(0);

                // Print output is not rendered here. The handler captures rpt, is stored for
                // removal later, and a confirmation is shown; the rest runs in
                // MyMessageHelper_Closed.
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    _messageClosedHandler = (s, args) => MyMessageHelper_Closed(rpt);
                    MyMessageHelper.Closed += _messageClosedHandler;
                    MyMessageBox msgBox = MyMessageHelper.ShowConfirmation("Do you want to generate DOS File ?");
                    return;
                }

                string strIso = string.Empty;
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.AdobePDF)
                {
                    // The timestamp is precise only to the second, so two saves within the same
                    // second suggest the same name.
                    string OutputFileNamenew = string.Format("{0}_{1:yyyyMMdd_HHmmss}.pdf", _ReportData.CFILENAME, DateTime.Now);
                    SaveFileDialog saveFileDialog = new SaveFileDialog()
                    {
                        FileName = OutputFileNamenew
                    };
                    bool? result = saveFileDialog.ShowDialog();
                    // If the dialog is cancelled, PrintReport is not called and nothing is
                    // produced.
                    if (result == true)
                    {
                        // Creates any missing folder. Both branches then use the same chosen path.
                        if (!Directory.Exists(Path.GetDirectoryName(saveFileDialog.FileName)))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(Path.GetDirectoryName(saveFileDialog.FileName));
                            strIso = saveFileDialog.FileName;
                        }
                        else
                        {
                            strIso = saveFileDialog.FileName;
                        }
                        PrintReport(rpt, strIso, OutputFileNamenew);
                    }
                }
                else
                {
                    PrintReport(rpt);
                }
            }
        }

        /// <summary>
        /// Unsubscribes first, so this handler runs once per confirmation. Answering no to the
        /// confirmation does nothing more.
        /// </summary>
        void MyMessageHelper_Closed(List<ReportTransactionBreakupSC> rpt)
        {
            MyMessageHelper.Closed -= _messageClosedHandler;
            _messageClosedHandler = null;
            if (MyMessageHelper.DialogResult == true)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog()
                {
                    FileName = _ReportData.CFILENAME
                };
                saveFileDialog.Filter = "Excel File (*.txt,*.dos)|*.txt;*.dos";
                bool? result = saveFileDialog.ShowDialog();
                if (result == true)
                {
                    saveFileDialog.DefaultExt = ".dos";
                    Stream myStream = saveFileDialog.OpenFile();
                    // Receives the row count along with this control. The rows, the open stream
                    // and the criteria then go to PrintDOSFile.
                    RptTransactionBreakupDOS rptDOS = new RptTransactionBreakupDOS(rpt.Count, this);
                    rptDOS.PrintDOSFile(rpt, myStream, _ReportData);
                }
                else
                {
                    // A cancelled save dialog clears the loading flag.
                    IsLoading = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Aborts the client without a graceful close and unsubscribes both handlers. It then nulls
        /// the criteria and the named controls.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
                _MISReportSrvClient.GettransactionBreakupListCompleted -= _MISReportSrvClient_GettransactionBreakupListCompleted;
                _MISReportSrvClient = null;
            }
            ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            _ReportData = null;
            ReportCriteria = null;
            ucBranchFamily = null;
            chkAttachDocSigns = null;
            FormActions = null;
        }






        public string GetTitle()
        {
            // Sets TabHeader as a side effect before returning the same constant.
            TabHeader = Constants.RPT_TRANSACTION_BREAKUP;
            return Constants.RPT_TRANSACTION_BREAKUP;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }


        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// Companies with IsMultiDP set focus the branch control first; all others focus the client
        /// control.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return ReportCriteria.BranchControl;
                }
                else
                {
                    return ReportCriteria.ClientControl;
                }
            }
        }
        public Object GetExcelParameters()
        {
            return null;
        }

    }
}
