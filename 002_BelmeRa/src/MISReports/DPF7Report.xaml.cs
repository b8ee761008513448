/*
 * Collects the DPF7 report criteria, asks the MIS report service for the data asynchronously, and
 * then routes the result according to the chosen output type. Print and Preview validate the form
 * and the client range, call LoadData to fill in the company details, and then call GetData. The
 * completion handler deserializes the reply and takes one of three paths: it writes a text file
 * after a confirmation, asks for an Excel folder, or builds the DevExpress report through
 * StartReportPrint. _ReportData is the DataContext, so the bindings and every method share one
 * criteria object.
 */
using AppControls;
using DevExpress.XtraReports.Parameters;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MISReports;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BelmeRa.MISReports
{
    public partial class DPF7Report : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor; its completed event is the only place report data
        /// arrives, and Dispose aborts it.
        /// </summary>
        private MISReportSrvClient _MISReportSrvClient;
        /// <summary>
        /// Set only by LoadData, and read by StartReportPrint for the report header, so it is null
        /// until Print or Preview has run.
        /// </summary>
        private CompanySC _SelectedCompany;
        private Report.Helper.ReportParameters _ReportParameters;
        /// <summary>
        /// Counts the view tabs opened by this control so each gets its own title: the first is
        /// "Report1", the next "Report2".
        /// </summary>
        private int mintTabKey = 0;
        /// <summary>
        /// Kept in a field so the confirmation handler can unsubscribe itself from
        /// MyMessageHelper.Closed when it runs.
        /// </summary>
        private EventHandler _EmailReadHandler;
        public DPF7Report()
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Subscribed before any request can be sent, so no completion is missed.
            _MISReportSrvClient.GetDataDPF7ReportCompleted += _MISReportSrvClient_GetDataDPF7ReportCompleted;
            // Assigning the property sets the DataContext, giving the bindings criteria that start
            // with the current firm number.
            _ReportData = new ReportDPF7ParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            // Passes the three button actions to the import control as delegates, so its buttons
            // call back into Screen, Preview and Print.
            MyImportControl1.Screen = Screen;
            MyImportControl1.Preview = Preview;
            MyImportControl1.Print = Print;
            this.ReportSelectionCriteriaUserControl.DefaultFileName = "DPF7Report";
        }
        public ReportDPF7ParamSC _ReportData
        {
            get
            {
                // The as cast returns null if the DataContext has been replaced by an object of
                // another type.
                return this.DataContext as ReportDPF7ParamSC;
            }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// Returning true only means the request was sent. The report itself is built later in the
        /// completion handler, and REPORTOUTPUTTYPE, not this method, decides the output.
        /// </summary>
        private bool Print()
        {
            if (MyValidationHelper.IsValid(this) == false)
                return false;

            bool IsValid = MyValidationHelper.IsValid(this);
            if (IsValid)
            {
                if (CheckClientSelection())
                {
                    LoadData();
                    GetData();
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
            return IsValid;
        }
        /// <summary>
        /// Follows the same path as Print, but sets IsLoading before LoadData, so the busy state
        /// also covers the company lookup.
        /// </summary>
        private bool Preview()
        {
            if (MyValidationHelper.IsValid(this) == false)
                return false;

            bool IsValid = MyValidationHelper.IsValid(this);
            if (IsValid)
            {
                if (CheckClientSelection())
                {
                    IsLoading = true;
                    LoadData();
                    GetData();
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
            return IsValid;
        }
        /// <summary>
        /// Does no validation and no service call; it opens a separate screen tab built from the
        /// Clone result of the current criteria.
        /// </summary>
        private bool Screen()
        {
            DPF7ReportScreen lobjReport = new DPF7ReportScreen(_ReportData.Clone() as ReportDPF7ParamSC);
            AddTabItem(lobjReport, "DPF7 Report");
            return true;
        }
        /// <summary>
        /// Only IOException is caught, so any other exception from the async call reaches the
        /// caller. On success, IsLoading is cleared by the completion handler.
        /// </summary>
        private void GetData()
        {
            try
            {
                IsLoading = true;
                _MISReportSrvClient.GetDataDPF7ReportAsync(_ReportData);
            }
            catch (System.IO.IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }
        private bool CheckClientSelection()
        {
            // The client range must be either fully empty or fully filled. From "A1" with a blank
            // To shows the message and returns false, while both blank returns true.
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID)) || (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID)))
            {
                ShowInformation(NResourceKeys.blnplesesel.NGetResourceString());
                return false;
            }
            return true;
        }
        #region Start Report Printing
        /// <summary>
        /// The parameter names must match those defined in RptDPF7Report. The first argument
        /// carries the data list, and the path and file name are passed only for Excel output.
        /// </summary>
        private void StartReportPrint(object parobjRegisterMessage, string parstrPath = null, string parstrFileName = null)
        {

            ReportModel _ReportModel = null;
            RptDPF7Report lobjRpt = new RptDPF7Report();
            lobjRpt.Parameters["cfilepath"].Value = parstrPath;
            lobjRpt.Parameters["cfilename"].Value = parstrFileName;
            lobjRpt.Parameters["PDFShowHeaderFooter"].Value = _ReportData.bRunDateRunTime;
            lobjRpt.Parameters["cCompanyAddress1"].Value = _SelectedCompany.CADDRESS1;
            lobjRpt.Parameters["cCompanyAddress2"].Value = _SelectedCompany.CADDRESS2;
            lobjRpt.Parameters["cCompanyAddress3"].Value = _SelectedCompany.CADDRESS3;
            lobjRpt.Parameters["cCompanyCityStatePin"].Value = _SelectedCompany.CCOMPANYCITYSTATEPIN;
            lobjRpt.Parameters["cCompanyName"].Value = _SelectedCompany.CCOMPANYNAME.ToUpper();
            lobjRpt.Parameters["cCompanyName1"].Value = _SelectedCompany.CCOMPANYNAME;
            DevExpress.XtraReports.Parameters.Parameter CommunicationDetail = lobjRpt.Parameters["cCommunicationDetail"];
            // Each non-empty contact item ends with " | ", and the website comes last without one.
            // Telephone "123" and website "w" with the rest blank give "Tel. : 123 | Website : w".
            String lstrTelephone = _SelectedCompany.CTELEPHONE.Trim() != "" ? "Tel. : " + _SelectedCompany.CTELEPHONE.Trim() + " | " : "";
            String lstrFax = _SelectedCompany.CFAX.Trim() != "" ? "Fax : " + _SelectedCompany.CFAX.Trim() + " | " : "";
            String lstrEmail = _SelectedCompany.CEMAIL.Trim() != "" ? "email : " + _SelectedCompany.CEMAIL.Trim() + " | " : "";
            String lstrWebSite = _SelectedCompany.CWEBSITE.Trim() != "" ? "Website : " + _SelectedCompany.CWEBSITE.Trim() : "";
            CommunicationDetail.Value = lstrTelephone + lstrFax + lstrEmail + lstrWebSite;
            lobjRpt.Parameters["dFromdate"].Value = _ReportData.DFROMDATE.ToString("dd-MM-yyyy");
            // Falls back to the fixed heading when the pre-printed company parameter is blank or
            // whitespace.
            lobjRpt.Parameters["cheading"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "DEPOSITORY RECEIPT FORMAT" : Company.Parameters.CPrePrinted;
            lobjRpt.Parameters["cOutputType"].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
            // Built the same way as the contact line: the PAN part carries a trailing separator,
            // and each part is dropped when its value is blank.
            lobjRpt.Parameters["cPan"].Value = (_SelectedCompany.CITPANNUMBER.Trim() != "" ? "PAN No.: " + _SelectedCompany.CITPANNUMBER.Trim() + " | " : "") + (_SelectedCompany.CCIN.Trim() != "" ? "CIN No.: " + _SelectedCompany.CCIN.Trim() : "");
            DevExpress.XtraReports.Parameters.Parameter cRegNo = lobjRpt.Parameters["cRegNo"];
            // The registration text appears only when the date's string is non-empty and not
            // "00:00:00"; otherwise the parameter is an empty string.
            cRegNo.Value = _SelectedCompany.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _SelectedCompany.DSTREGDDATE.Date.GetString().Trim() != "00:00:00" ? "Registration NSDL : " + _SelectedCompany.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            lobjRpt.Parameters["dTodate"].Value = _ReportData.DTODATE.ToString("dd-MM-yyyy");
            lobjRpt.Parameters["TopFormatMarginPDFInPixcel"].Value = Company.Parameters.NReportTop;
            lobjRpt.Parameters["nSortOrder"].Value = _ReportData.NSORTORDER;
            // The whole criteria object is also handed to the report as a parameter.
            lobjRpt.Parameters[RptDPF7Report.General.ReportParameterName].Value = _ReportData;
            _ReportModel = new ReportModel(lobjRpt, _ReportData.REPORTOUTPUTTYPE, parobjRegisterMessage, this, null);
            // Only View output opens a tab and clears IsLoading here; other output types add no
            // tab in this method.
            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.View)
            {
                ReportModel lobjReportModel = _ReportModel;
                int tabKey = ++mintTabKey;
                var lobjReport = AddTabItem(lobjReportModel, $"Report{tabKey}");
                IsLoading = false;
            }
            parobjRegisterMessage = null;
        }

        #endregion
        #region Void Methods
        /// <summary>
        /// Must run before StartReportPrint. Single throws if no company, or more than one, matches
        /// the criteria's firm number.
        /// </summary>
        private void LoadData()
        {
            _SelectedCompany = Data.Companies.Single(c => c.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(_SelectedCompany);
            // The name and financial year come from Company.Current, not from the company selected
            // by firm number.
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Only the exact value "Y" turns on printing of the run date and time.
            _ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;
        }
        #endregion

        #region Event handler
        private void _MISReportSrvClient_GetDataDPF7ReportCompleted(object sender, GetDataDPF7ReportCompletedEventArgs e)
        {
            // Cleared before the error check, so a failed call does not leave the control busy.
            this.IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // If deserialization yields null, nothing is shown and the handler ends silently.
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            Stream streamResource = null;
            if (_ListContainer != null)
            {
                List<ReportDPF7SC> lstReportDPF7SC = _ListContainer.GetSourceOfType<List<ReportDPF7SC>>();
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Text)
                {
                    // Runs once per confirmation because it detaches itself first. Only a true
                    // dialog result goes on to the save dialog.
                    _EmailReadHandler = (t1, ea) =>
                    {
                        MyMessageHelper.Closed -= _EmailReadHandler;
                        this._EmailReadHandler = null;

                        if (MyMessageHelper.DialogResult == true)
                        {
                            SaveFileDialog sfd = new SaveFileDialog() { FileName = _ReportData.CFILENAME };
                            sfd.Filter = "Text Files (*.txt)|*.txt";
                            var lv_DialogResult = sfd.ShowDialog();
                            // ShowDialog returns a nullable bool; cancelling takes the else branch
                            // and clears the busy state.
                            if (lv_DialogResult.HasValue)
                            {
                                if (lv_DialogResult.Value)
                                {
                                    sfd.DefaultExt = ".txt";
                                    streamResource = sfd.OpenFile();
                                    // The row count is passed to the writer together with the
                                    // list, the opened stream and the criteria.
                                    DOSFile.DPF7ReportDOS lobjReport = new DOSFile.DPF7ReportDOS(lstReportDPF7SC.Count, this);
                                    lobjReport.PrintDOSFile(lstReportDPF7SC, streamResource, _ReportData);
                                }
                                else
                                {
                                    streamResource = null;
                                    IsLoading = false;
                                }
                            }

                        }
                    };

                    MyMessageHelper.Closed += _EmailReadHandler;
                    MyMessageHelper.ShowConfirmation(NResourceKeys.blnrungen.NGetResourceString());
                }
                else
                {
                    string lstrPath = string.Empty;
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                    {
                        // Only {0} appears in the format, so a CFILENAME of "abc" gives
                        // "Oustanding_Positional_As_on_abc".
                        string lstrFolderName = String.Format("Oustanding_Positional_As_on_{0}", _ReportData.CFILENAME, DateTime.Now);

                        SaveFileDialog dialog = new SaveFileDialog() { FileName = lstrFolderName };
                        var ldlgResult = dialog.ShowDialog();
                        if (ldlgResult == true)
                        {
                            // The chosen name is treated as a folder. If nothing exists there, a
                            // directory is created. If a file exists, its parent directory is
                            // used, and an existing directory is used as is.
                            if (!Directory.Exists(dialog.FileName) && !System.IO.File.Exists(dialog.FileName))
                            {
                                Directory.CreateDirectory(dialog.FileName);
                                lstrPath = dialog.FileName;
                            }
                            else
                            {
                                lstrPath = System.IO.File.Exists(dialog.FileName) ? Path.GetDirectoryName(dialog.FileName) : dialog.FileName;
                            }
                            // Cancelling the dialog skips this call, so no report is produced.
                            StartReportPrint(lstReportDPF7SC, lstrPath, lstrFolderName);
                        }
                    }
                    else
                    {
                        StartReportPrint(lstReportDPF7SC);
                    }
                }
            }
        }
        #endregion
        #region IBaseControl Member
        /// <summary>
        /// Aborts the service client and unhooks the completion handler, so a late reply cannot
        /// reach a disposed control.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            { _MISReportSrvClient.Abort(); }
            _MISReportSrvClient.GetDataDPF7ReportCompleted -= _MISReportSrvClient_GetDataDPF7ReportCompleted;
            _ReportData = null;
            ReportSelectionCriteriaUserControl = null;
        }
        public string GetTitle()
        {
            // Also sets TabHeader as a side effect, so calling it renames the hosting tab.
            TabHeader = "DPF7 Report";
            return "DPF7 Report";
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
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // In multi-depository mode focus starts on the folio selector; otherwise it starts
                // on the From client id box.
                if (Company.IsMultiDP)
                    return this.ReportSelectionCriteriaUserControl.DefaultFolio;
                else
                    return ReportSelectionCriteriaUserControl.txtFromClientId;
            }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
