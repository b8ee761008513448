/*
 * Collects criteria for direct CDSL instruction data, fetches the data from the MIS report service
 * asynchronously, and delivers it according to the chosen output type. The constructor fills the
 * DP mode list, wires the service completion event, and hands fnScreen, Preview and fnPrint to
 * MyImportControl as callbacks. Preview and fnPrint validate, copy company details into ReportData
 * through InitializeReportPatameters, then start the request. The reply arrives in
 * _MISReportSrvClient_GetDirectCDSLDataCompleted: PDF output writes a file through
 * DirectCDSLInstructionsReportDOS after a confirmation, and other outputs go through
 * DirectCDSLConfig into reportOutput, with one report built per entry. selectedCompany and
 * reportOutput are set early in this chain and read later, so the call order matters.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.UI;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.MISReports.DOSFile;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.ReportConfiguration.MISReports;
using BelmeRa.Report.Rpt.MISReports;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using BelmeRa.Report.PrintFile;
using Microsoft.Win32;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for DirectCDSLInstructionsReport.xaml
    /// </summary>
    public partial class DirectCDSLInstructionsReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor with its completion handler attached. Dispose aborts it and
        /// detaches the handler.
        /// </summary>
        MISReportSrvClient _MISReportSrv;
        /// <summary>
        /// Set by InitializeReportPatameters and read by onPreview for the contact and tax lines.
        /// That method must run first, because onPreview uses this field without a null check.
        /// </summary>
        CompanySC selectedCompany;
        ReportParameters _reportParameter;
        /// <summary>
        /// Incremented before each screen-only tab is added, so tab captions carry a running
        /// number: the first preview gets 1, the next 2.
        /// </summary>
        int iCounter;
        /// <summary>
        /// Filled by DirectCDSLConfig in the completion handler for non-PDF output. PreviewReport
        /// walks it, and onPreview also hands the whole list to each ReportModel.
        /// </summary>
        List<ReportServiceResponse> reportOutput;
        /// <summary>
        /// Holds the lambda attached to MyMessageHelper.Closed for the PDF confirmation, so the
        /// lambda can detach itself when it runs.
        /// </summary>
        EventHandler _closed;

        public DirectCDSLInstructionsReport()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it assigns cboDp, which the markup creates.
            LoadReportModes();
            _MISReportSrv = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrv.GetDirectCDSLDataCompleted +=  _MISReportSrvClient_GetDirectCDSLDataCompleted;
            // The default criteria become the DataContext, so the bindings read and write this
            // object. The firm and financial year come from the current company, and nModeOption
            // starts at 0.
            ReportData = new DIRECTCDSLParamSC() { NONE =  true, NFIRMNUMBER = Company.CurrentFirmNumber, FinancialYear = Company.Current.CFINANCIALYEAR , nModeOption = 0};
            MyImportControl.Screen = fnScreen;
            MyImportControl.Preview = Preview;
            MyImportControl.Print = fnPrint;
        }

        public DIRECTCDSLParamSC ReportData
        {
            // Returns null when DataContext holds another type, and after Dispose has cleared it.
            get { return (DataContext as DIRECTCDSLParamSC); }
            set { DataContext = value; }
        }

        private bool fnScreen()
        {
            // Passes a Clone() of the criteria rather than the live object, and gives the new
            // screen the same DP list as this one.
            DirectCDSLInstructionsReportScreen instructionReport = new DirectCDSLInstructionsReportScreen(ReportData.Clone() as DIRECTCDSLParamSC);
            instructionReport.cboDp.ItemsSource = cboDp.ItemsSource;
            DXTabItem _cctabOnlineInstructionsReport = AddTabItem(instructionReport,A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(407468));
            return true;
        }

        public bool Preview()
        {
            // One of these three radio buttons must be checked; otherwise the user sees a message
            // and nothing is requested.
            if (rdoGenValidationPending.IsChecked == true || rdoGenFinalFile.IsChecked == true || rdoAccOpening.IsChecked == true)
            {
                // A to-date earlier than the from-date is rejected. For example, from 10 Mar to 5
                // Mar makes Compare return a negative value. Equal dates pass.
                if (DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
                {
                    ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(29471));
                    return false;
                }
                else
                {
                    var isValid = MyValidationHelper.IsValid(this);
                    if (isValid)
                    {
                        IsLoading = true;
                        InitializeReportPatameters();
                        GetDirectCDSLInstructionsReport();
                    }
                    else
                    {
                        ShowValidationError();
                        return false;
                    }
                    // True means only that the asynchronous request was started. The report itself
                    // appears later, in the completion handler.
                    return isValid;
                }
            }
            else
            {
                ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(407531));
                return false;
            }
        }

        /// <summary>
        /// Unlike Preview, this path skips the radio-button and date-range checks.
        /// GetDirectCDSLInstructionsReport still sets IsLoading.
        /// </summary>
        private bool fnPrint()
        {
            var isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                InitializeReportPatameters();
                GetDirectCDSLInstructionsReport();
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        private void HandleUIPropertiesEnable(bool pboIsEnabled)
        {
            // Enables or disables the controls that MyControlManager selects by the string
            // argument.
            MyControlManager.IsEnabled(this, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22440), pboIsEnabled);
        }

        private void InitializeReportPatameters()
        {
            // Copies NSORTORDER into nSortorder. GetDirectCDSLInstructionsReport repeats this copy
            // just before the call.
            ReportData.nSortorder = ReportData.NSORTORDER;
            // Single throws when no company, or more than one, has the selected firm number.
            selectedCompany = Data.Companies.Single(mFIRM => mFIRM.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(selectedCompany);
            // The company name and financial year come from Company.Current, not from
            // selectedCompany.
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // True only when CPrintRunDate equals the configured string exactly.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
        }

        private void onPreview(List<DirectCDSLReportSC> report, string CFilePath = null, string CFileName = null)
        {
            RptDirectCDSLInstructionsReport xtraReport = new RptDirectCDSLInstructionsReport();
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28406)].Value = CFileName;
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389)].Value = CFilePath;
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216)].Value = ReportData.bRunDateRunTime;
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114235)].Value = ReportData.CADDRESS1;
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114264)].Value = ReportData.CADDRESS2;
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114293)].Value = ReportData.CADDRESS3;
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114322)].Value = ReportData.CCOMPANYCITYSTATEPIN;
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114365)].Value = ReportData.CCOMPANYNAME;
            // Builds one contact line. Telephone, fax, email and website are each added only when
            // non-blank after trimming, so all blank gives an empty string. Trim is called
            // directly, so these fields must not be null.
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114392)].Value = (selectedCompany.CTELEPHONE.Trim() != "" ? string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114431), selectedCompany.CTELEPHONE.Trim()) : "") +
                                                      (selectedCompany.CFAX.Trim() != "" ? string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114470), selectedCompany.CFAX.Trim()) : "") +
                                                      (selectedCompany.CEMAIL.Trim() != "" ? string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114497), selectedCompany.CEMAIL.Trim()) : "") +
                                                      (selectedCompany.CWEBSITE.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114528) + selectedCompany.CWEBSITE.Trim() : "");
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114555)].Value = ReportData.DFROMDATE.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434));
            // When the pre-printed setting is null or whitespace, a fixed fallback value is used.
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576)].Value = !string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? Company.Parameters.CPrePrinted : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297);
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114601)].Value = ReportData.REPORTOUTPUTTYPE.ToString();
            // The PAN and CIN pieces appear only when non-blank. Both are formatted together with
            // the trimmed registration number.
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114638)].Value = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33152), (selectedCompany.CITPANNUMBER.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114661) + selectedCompany.CITPANNUMBER.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114684) : ""), (selectedCompany.CCIN.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114693) + selectedCompany.CCIN.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114684) : ""), selectedCompany.CSTREGNUMBER.Trim());
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114708)].Value = ReportData.DTODATE.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434));
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value = Company.Parameters.NReportTop;
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114758)].Value = ReportData.NSORTORDER;
            xtraReport.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114781)].Value = ReportData;
            // The model gets the report, output type, these rows, the full reportOutput list and
            // this control as owner.
            ReportModel objReportModel = new ReportModel(xtraReport, ReportData.REPORTOUTPUTTYPE, report, this, reportOutput, null, null);
            // Only screen-only output adds a tab and clears IsLoading here.
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.ScreenOnly)
            {
                AddTabItem(objReportModel, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28589) + (++iCounter));
                IsLoading = false;
            }
            // Clears only the local parameter; the caller's list is not affected.
            report = null;
        }

        private void PreviewReport(string CFileName = null)
        {
            foreach (var item in reportOutput)
            {
                // The positional arguments cross over: the folder passed in lands in onPreview's
                // CFilePath, and the entry's FileName lands in CFileName. An empty reportOutput
                // builds no report.
                onPreview(item.DataList as List<DirectCDSLReportSC>, CFileName, item.FileName);
            }
        }

        private void GetDirectCDSLInstructionsReport()
        {
            try
            {
                // Set here as well so fnPrint, which does not set it, also shows the loading
                // state.
                IsLoading = true;
                ReportData.nSortorder = ReportData.NSORTORDER;
                // The request is asynchronous, and the user state is null. Results and service
                // errors come back through the completion event, not through this try block.
                _MISReportSrv.GetDirectCDSLDataAsync(ReportData, null);
            }
            catch(IOException io)
            {
                MyMessageHelper.ShowMessage(io.Message, null).Show();
            }
        }

        private void LoadReportModes()
        {
            var cmbSource = new ComboBoxSource();
            // Six DP modes, each a display text paired with a string value, become cboDp's items.
            // fnScreen reuses this list.
            cmbSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23030), CValueMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237) });
            cmbSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(81736), CValueMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23172) });
            cmbSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(78415), CValueMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(20568) });
            cmbSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(91244), CValueMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41664) });
            cmbSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(85549), CValueMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41678) });
            cmbSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(208030), CValueMember = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41692) });
            cboDp.ItemsSource = cmbSource;
        }

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Null or empty new values are ignored, and only the Output property is handled.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    // Printer output disables the controls; every other output type re-enables
                    // them.
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Printer)
                    {
                        HandleUIPropertiesEnable(false);
                    }
                    else
                    {
                        HandleUIPropertiesEnable(true);
                    }
                }
            }
        }

        private void _MISReportSrvClient_GetDirectCDSLDataCompleted(object sender, GetDirectCDSLDataCompletedEventArgs e)
        {
            // Cleared before any branch runs, so errors and an empty container also end the
            // loading state.
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? excType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                Stream stream = null;
                // The result is decompressed into a ListContainer. When that gives null, nothing
                // further happens.
                var _oContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (_oContainer != null)
                {
                    // The rows are read from the container's first source, at index 0.
                    var report = _oContainer.GetSourceOfType<List<DirectCDSLReportSC>>(0);
                    PrintingLetters objPrint = new PrintingLetters();
                    // The PDF branch asks for confirmation first. The work happens in the lambda
                    // when the message dialog closes.
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                    {
                        _closed = (s, err) =>
                        {
                            // Detaches itself first, so a later close of any other message dialog
                            // does not run this code again.
                            MyMessageHelper.Closed -= _closed;
                            _closed = null;
                            // Any result other than an explicit yes ends here, without a file
                            // dialog.
                            if (MyMessageHelper.DialogResult == true)
                            {
                                // The save dialog is prefilled with the criteria's file name.
                                SaveFileDialog saveDialog = new SaveFileDialog { FileName = ReportData.CFILENAME };
                                saveDialog.Filter = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28172);
                                if (saveDialog.ShowDialog() == true)
                                {
                                    saveDialog.DefaultExt = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28219);
                                    // Opens the chosen file and passes the stream to the DOS
                                    // writer below.
                                    stream = saveDialog.OpenFile();
                                    // The progress tab's maximum is the row count. For example,
                                    // 250 rows gives a maximum of 250.
                                    PrintLoader printLoader = new PrintLoader{ ProgressMaximum = report.Count };
                                    AddTabItem(printLoader, printLoader.ReportTabHeader);
                                    objPrint.WritingProgress += (_s, progress) =>
                                    {
                                        // Progress from the writer is cast to int and shown on the
                                        // loader tab.
                                        printLoader.ProgressValue = (int)progress.ProgressPercentage;
                                    };
                                    objPrint.backgroundworker.RunWorkerCompleted += (_s, error) =>
                                    {
                                        // Hides the progress bar when the writer's background
                                        // worker finishes.
                                        printLoader.ProgressVisibility = false;
                                    };
                                    printLoader.PrintCompleted += (_s, path) =>
                                    {
                                    };
                                    // The writer gets the row count and this control along with
                                    // the rows, the stream and the criteria.
                                    DirectCDSLInstructionsReportDOS _objDIRECTCDSLDOS = new DirectCDSLInstructionsReportDOS(report.Count, this);
                                    _objDIRECTCDSLDOS.PrintDOSFile(report, stream, ReportData);
                                }
                                else
                                {
                                    // Cancelling the save dialog ends the loading state without
                                    // writing anything.
                                    stream = null;
                                    this.IsLoading = false;
                                }
                            }
                        };

                        // Subscribed before the confirmation is shown, so the close event cannot
                        // be missed.
                        MyMessageHelper.Closed += _closed;
                        MyMessageHelper.ShowConfirmation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114812));

                    }
                    else
                    {
                        DirectCDSLConfig directcdslExRequestonfig = new DirectCDSLConfig();
                        // Splits the rows into one or more outputs, each with its own data list
                        // and file name.
                        reportOutput = directcdslExRequestonfig.DirectCDSLReportConfiguration(report, ReportData);
                        string CFilePath = string.Empty;
                        if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                        {
                            // The suggested name combines CFILENAME with the current date and
                            // time.
                            string strCFileName = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28824), ReportData.CFILENAME, DateTime.Now);
                            SaveFileDialog saveFileDialog = new SaveFileDialog { FileName = strCFileName };
                            if (saveFileDialog.ShowDialog() == true)
                            {
                                // A chosen name that exists as neither a file nor a folder is
                                // created as a folder and used as the target. For example,
                                // choosing Out\Instr creates the folder Out\Instr.
                                if (!Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                                {
                                    Directory.CreateDirectory(saveFileDialog.FileName);
                                    CFilePath = saveFileDialog.FileName;
                                }
                                else
                                {
                                    // An existing file that the user chose to overwrite gives its folder.
                                    CFilePath = System.IO.File.Exists(saveFileDialog.FileName) ? Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
                                }
                                // Runs only when the dialog was confirmed; cancelling produces no
                                // report.
                                PreviewReport(CFilePath);
                            }
                        }
                        else
                        {
                            // Outputs other than PDF and Excel preview without a file path.
                            PreviewReport();
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            // Aborts the client and detaches its handler, so a late reply cannot reach a disposed
            // control.
            if (_MISReportSrv != null)
            {
                _MISReportSrv.Abort();
                _MISReportSrv.GetDirectCDSLDataCompleted -= _MISReportSrvClient_GetDirectCDSLDataCompleted;
                _MISReportSrv = null;
            }
            // Detached before reportCriteria is set to null, since the detach needs the instance.
            reportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            cboDp = null;
            MyImportControl = null;
            rdoGenValidationPending = null;
            rdoOtherOption1 = null;
            rdoGenFinalFile = null;
            rdoAccOpening = null;
            rdoOtherOption2 = null;
            reportCriteria = null;
            // Clears the DataContext, so ReportData returns null from here on.
            ReportData = null;
        }

        public string GetTitle()
        {
            // Sets the tab header to the same string that is returned.
            base.TabHeader = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(407612);
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(407612);
        }

        public Operations GetCRUDControl()
        {
            // Returns null: this screen supplies no operations control.
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            // Returns null: this screen has no backstage control.
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public Control DefaultFocusableControl
        {
            // Focuses the DP combo when multiple DPs are in use, and the firm combo otherwise.
            get { return Company.IsMultiDP ? reportCriteria.dpComboEdit : reportCriteria.cboFirm; }
        }

        public object GetExcelParameters()
        {
            // Returns null: this screen supplies no Excel parameters.
            return null;
        }
    }
}
