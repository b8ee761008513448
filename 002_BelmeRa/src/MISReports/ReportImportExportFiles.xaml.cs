using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.MISReportRef;
using BelmeRa.MISReports.DOSFile;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MISReports;
using Microsoft.Win32;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for ReportImportExportFiles.xaml
    /// </summary>
    #region *** Class ReportImportExportFiles ***
    public partial class ReportImportExportFiles : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector
    {

        #region *** Constructor ***
        public ReportImportExportFiles()
        {
            InitializeComponent();
            myClient = ServiceFactory.GetMISReportSrvClient();
            myClient.GetListForImportExportCompleted += new EventHandler<GetListForImportExportCompletedEventArgs>(_MISReportSrvClient_GetListForImportExportCompleted);
            myClient.GetDataImportExportCompleted += new EventHandler<GetDataImportExportCompletedEventArgs>(_MISReportSrvClient_GetDataImportExportCompleted);
            this._ReportData = new ReportImpExpParam
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                ISIMPEXPCHECKED = "E",
                SuccessFlag = 0
            };
            this.reportButtons.Screen = this.Screen;
            this.reportButtons.Preview = this.Preview;
            this.reportButtons.Print = this.btnPrint_Click;
        }

        #endregion

        #region *** Private Variables ***
        private MISReportSrvClient myClient;
        private CompanySC _CompanySC;
        private ReportParameters _ReportingParameters;
        private int _tabCount = 0;
        private EventHandler _msgClosed = null;

        #endregion

        #region *** Properties ***

        public ReportImpExpParam _ReportData
        {
            get { return base.DataContext as ReportImpExpParam; }
            set { base.DataContext = value; }
        }

        public List<ReportListImportExportSC> _dgvSelectedListImportExport
        {
            get { return dgvListofInvoice.ItemsSource as List<ReportListImportExportSC>; }
            set { dgvListofInvoice.ItemsSource = value; }
        }

        private ReportImportExportSC _aReportImportExportSC;
        public ReportImportExportSC _ReportImportExportSC
        {
            get { return _aReportImportExportSC; }
            set
            {
                _aReportImportExportSC = value;
            }
        }
        #endregion

        #region ***Control Events***
        private bool btnPrint_Click()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;

            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (ValidateField())
                {
                    RptImportExportConndition();
                    PrintReport();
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

        private bool Preview()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;

            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (ValidateField())
                {
                    IsLoading = true;
                    RptImportExportConndition();
                    PrintReport();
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

        private bool Screen()
        {
            ScreenReportImportExportFiles screenReportSummary = new ScreenReportImportExportFiles(_ReportData.Clone() as ReportImpExpParam);
            DXTabItem tabItem = base.AddTabItem(screenReportSummary, "Screen");
            return true;
        }

        private void PrintReport()
        {
            this.IsLoading = true;
            myClient.GetDataImportExportAsync(_ReportData);
        }

        private bool ValidateField()
        {
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID)) ||
                   (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID)))
            {
                ShowInformation("Kindly Select From-Client ID and To-Client ID if required");
                return false;
            }

            if (rdbImport.IsChecked == false && rdbExport.IsChecked == false && rdbInvoice.IsChecked == false)
            {
                ShowInformation("Kindly Select Any One Option!!");
                SetFocus(rdbImport);
                return false;
            }

            if (this._dgvSelectedListImportExport == null || this._dgvSelectedListImportExport.Count == 0)
            {
                ShowInformation("Importfile/Export File is not Selected... !");
                return false;
            }

            IList<ReportListImportExportSC> lstdgv = _tvwListofInvoice.GetSelectedRows<ReportListImportExportSC>();
            if (lstdgv == null || lstdgv.Count == 0)
            {
                ShowInformation("Sale Invoice File is not Selected...!");
                return false;
            }

            return true;
        }

        private void RptImportExportConndition()
        {
            IList<ReportListImportExportSC> lstdgv = _tvwListofInvoice.GetSelectedRows<ReportListImportExportSC>();
            string _ImpExpCondition = null;
            foreach (ReportListImportExportSC list in lstdgv)
            {
                _ImpExpCondition = _ImpExpCondition + (_ImpExpCondition == null ? " (" : " ,") + " " + list.COPTION1 + " " +
                    " (" + list.CFILECODE + ") " + list.CFILETYPE.Substring(0, 1) + " ";
            }

            if (_ImpExpCondition != null)
                _ImpExpCondition = _ImpExpCondition + " ) ";

            _CompanySC = Data.Companies.Single(c => c.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(_CompanySC);
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            _ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "A" ? true : false);
            _ReportData.ImpExpCondition = _ImpExpCondition;
        }

        private void ReportPrintRpt(List<ReportImportExportSC> ReportData, string pPathFileRename = null, string pFilename = null)
        {
            RptImportExportFiles report = new RptImportExportFiles();
            report.Parameters["aImpExpList"].Value = _ReportData;
            report.Parameters["bRunDateRunTime"].Value = _ReportData.bRunDateRunTime;
            report.Parameters["FromDate"].Value = _ReportData.DFROMDATE.ToString("dd-MMM-yyyy");
            report.Parameters["ToDate"].Value = _ReportData.DTODATE.ToString("dd-MMM-yyyy");
            report.Parameters["c_Company_Name"].Value = _CompanySC.CCOMPANYNAME.ToUpper();
            report.Parameters["c_Company_Add1"].Value = _CompanySC.CADDRESS1;
            report.Parameters["c_Company_Add2"].Value = _CompanySC.CADDRESS2;
            report.Parameters["c_Company_Add3"].Value = _CompanySC.CADDRESS3;
            report.Parameters["c_Conpany_CSP"].Value = _CompanySC.CCOMPANYCITYSTATEPIN;
            report.Parameters["c_Company_Contact"].Value = (_CompanySC.CTELEPHONE.Trim() != "" ? " Tel : " + _CompanySC.CTELEPHONE.Trim() + "" : "") +
                                                           (_CompanySC.CFAX.Trim() != "" ? " Fax : " + _CompanySC.CFAX.Trim() + "" : "") +
                                                           (_CompanySC.CEMAIL.Trim() != "" ? " Email : " + _CompanySC.CEMAIL.Trim() + "" : "") +
                                                           (_CompanySC.CWEBSITE.Trim() != "" ? "Website : " + _CompanySC.CWEBSITE.Trim() : "");
            report.Parameters["c_Company_RegNo1"].Value = (_CompanySC.CITPANNUMBER.Trim() != "" ? "IT PAN : " + _CompanySC.CITPANNUMBER.Trim() + " ; " : "") +
                                                          (_CompanySC.CCIN.Trim() != "" ? "CIN : " + _CompanySC.CCIN.Trim() : "");
            report.Parameters["c_Company_RegNo2"].Value = (_CompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _CompanySC.DSTREGDDATE.Date.GetString().Trim() != "01-Jan-1900" ? "ROC Reg. Date. :" + _CompanySC.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            report.Parameters["firmLiteral"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "" : Company.Parameters.CPrePrinted);
            report.Parameters["_CompanyName"].Value = (_CompanySC.CCOMPANYNAME);
            report.Parameters["ReportOutputType"].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
            report.Parameters["paramTopSheetLocalAuto"].Value = Company.Parameters.NReportTop;
            report.Parameters["SortBy"].Value = _ReportData.NSORTORDER;
            report.Parameters["PathFileRename"].Value = pPathFileRename;
            report.Parameters["Filename"].Value = pFilename;

            ReportModel reportModel = new ReportModel(report, _ReportData.REPORTOUTPUTTYPE, ReportData, this);
            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
            {
                DXTabItem tabItem = base.AddTabItem(reportModel, "Screen" + ++(_tabCount));
                base.IsLoading = false;
            }
            ReportData = null;
        }

        #endregion

        #region ***Fill Combo/DataGrid***
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                return;
            }

            if (e.Property == PropertyName.Output)
            {
                this._ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                if (this._ReportData.REPORTOUTPUTTYPE == ReportOutputType.None)
                {
                    this.dgvListofInvoice.IsEnabled = false;
                    this.rdbImport.IsEnabled = false;
                    this.rdbExport.IsEnabled = false;
                    this.rdbInvoice.IsEnabled = false;
                    this.rdbImportExel.IsEnabled = false;
                    this.rdbExportExel.IsEnabled = false;
                    this.rdbInvoiceExel.IsEnabled = false;
                    this.dgvListofInvoice.ItemsSource = null;
                    rdbImport.IsChecked = false;
                    rdbExport.IsChecked = false;
                    rdbInvoice.IsChecked = false;
                    return;
                }
                this.dgvListofInvoice.IsEnabled = true;
                this.rdbImport.IsEnabled = true;
                this.rdbExport.IsEnabled = true;
                this.rdbInvoice.IsEnabled = true;
                this.rdbImportExel.IsEnabled = true;
                this.rdbExportExel.IsEnabled = true;
                this.rdbInvoiceExel.IsEnabled = true;
                rdbInvoice.IsChecked = true;
                SetFocus(rdbInvoice);
            }
        }

        private void rdbImport_Checked(object sender, RoutedEventArgs e)
        {
            {
                if (_ReportData.REPORTOUTPUTTYPE != ReportOutputType.None)
                {
                    if (rdbInvoice.IsChecked == true) { _ReportData.ISIMPEXPCHECKED = "I"; }
                    else if (rdbImport.IsChecked == true) { _ReportData.ISIMPEXPCHECKED = "E"; }
                    else if (rdbExport.IsChecked == true) { _ReportData.ISIMPEXPCHECKED = "M"; }
                    dgvListofInvoice.ShowLoadingPanel = true;
                    myClient.GetListForImportExportAsync(_ReportData);
                };
            }
        }

        private void _MISReportSrvClient_GetListForImportExportCompleted(object sender, GetListForImportExportCompletedEventArgs e)
        {
            dgvListofInvoice.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                _dgvSelectedListImportExport = null;
                return;
            }
            ListContainer pOutXml = Decompressor.DeSerialize<ListContainer>(e.Result);

            _dgvSelectedListImportExport = pOutXml.GetSourceOfType<List<ReportListImportExportSC>>(0);
        }

        private void _MISReportSrvClient_GetDataImportExportCompleted(object sender, GetDataImportExportCompletedEventArgs e)
        {
            this.IsLoading = false;
            ListContainer pOutXml = null;
            List<ReportImportExportSC> _ReportData = null;
            if (e.Error != null)
            {
                var a = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            pOutXml = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ReportData = pOutXml.GetSourceOfType<List<ReportImportExportSC>>(0);
            if (this._ReportData.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
            {
                Stream pdfStream = (Stream)e.UserState;
                _msgClosed = (s, arg) =>
                {
                    MyMessageHelper.Closed -= _msgClosed;
                    _msgClosed = null;
                    if (MyMessageHelper.DialogResult == true)
                    {
                        SaveFileDialog dialog = new SaveFileDialog { FileName = this._ReportData.CFILENAME };

                        dialog.Filter = "Text File|*.txt";

                        bool? b = dialog.ShowDialog();

                        if ((b.HasValue) && (b.Value))
                        {
                            dialog.DefaultExt = ".txt";
                            pdfStream = dialog.OpenFile();

                            if ((_ReportData != null) && (_ReportData.Count > 0))
                            {
                                RptImportExportFilesDOS rptDOS = new RptImportExportFilesDOS(_ReportData.Count, this);
                                rptDOS.PrintDOSFile(_ReportData, pdfStream, this._ReportData);
                            }
                            else
                            {
                                ShowInformation("Export file format does not compatible for pdfs ");
                            }
                        }
                        else
                        {
                            pdfStream = null;
                            return;
                        }
                    }
                };
                MyMessageHelper.Closed += _msgClosed;
                MyMessageBox _msg = MyMessageHelper.ShowConfirmation("Select file location?");
            }
            else if (this._ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
            {
                string _PathFileRename = String.Empty;
                string sFile = string.Format("{0}_{1:yyyyMMdd_HHmmss}", this._ReportData.CFILENAME, DateTime.Now);
                SaveFileDialog dialog = new SaveFileDialog { FileName = sFile };
                if ((dialog.ShowDialog()) == true)
                {
                    if (!Directory.Exists(dialog.FileName) && !System.IO.File.Exists(dialog.FileName))
                    {
                        DirectoryInfo di = Directory.CreateDirectory(dialog.FileName);
                        _PathFileRename = dialog.FileName;
                    }
                    else
                    {
                        _PathFileRename = System.IO.File.Exists(dialog.FileName) ? Path.GetDirectoryName(dialog.FileName) : dialog.FileName;
                    }
                    ReportPrintRpt(_ReportData, _PathFileRename, sFile);
                }
            }
            else
            {
                ReportPrintRpt(_ReportData);
            }
        }

        #endregion

        #region *** Base Control Methods ***

        public void Dispose()
        {
            if (myClient != null)
            {
                myClient.Abort();
                myClient.GetListForImportExportCompleted -= new EventHandler<GetListForImportExportCompletedEventArgs>(_MISReportSrvClient_GetListForImportExportCompleted);
                myClient.GetDataImportExportCompleted -= new EventHandler<GetDataImportExportCompletedEventArgs>(_MISReportSrvClient_GetDataImportExportCompleted);
                myClient = null;
            }
            this.reportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            this.rdbImport.Checked -= new RoutedEventHandler(this.rdbImport_Checked);
            _ReportingParameters = null;
            _ReportData = null;
            _CompanySC = null;
            reportCriteria = null;
            reportButtons = null;
            _ReportImportExportSC = null;
            _ReportingParameters = null;
            _msgClosed = null;
            dgvListofInvoice = null;
            _tvwListofInvoice = null;
            rdbExport = null;
            rdbImport = null;
            rdbInvoice = null;
            rdbExportExel = null;
            rdbImportExel = null;
            rdbInvoiceExel = null;
            reportCriteria = null;
        }

        public string GetTitle()
        {
            TabHeader = "Import-Export-Invoice";
            return "Import-Export-Invoice";
        }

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

        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return reportCriteria.cmbDP;
                else
                    return reportCriteria.txtFromClient;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion   

    }
    #endregion
}
