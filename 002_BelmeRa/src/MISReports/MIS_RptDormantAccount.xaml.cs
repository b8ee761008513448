/*
 * Lets the user pick criteria for a dormant-client report, validates them, asks the MIS report
 * service for the list asynchronously, and delivers the result. The constructor shifts the start
 * date back by the configured dormant days and routes the import control's Preview, Screen and
 * Print actions to this form's handlers. Preview and Print run SetSelectedCompany before
 * GenerateReport, because the completion handler and GenerateReportFile read the company details
 * it stores. When the service answers, the output type picks the path: Printer asks for
 * confirmation and writes a file through RptDormantAccountDOSFile, File asks for a save location,
 * and any other type builds the report through ReportModel.
 */
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Win32;
using DevExpress.XtraReports.UI;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MISReports;
using DevExpress.XtraReports.Parameters;

namespace BelmeRa.MISReports
{
    public partial class RptDormantAccount : BaseControl, IBaseControl
    {
        public RptDormantAccount()
        {
            InitializeComponent();
            MISReportSrv = ServiceFactory.GetMISReportSrvClient();
            // The completion handler is attached once here and detached in Dispose, so each
            // GetDormentClientListAsync call ends in
            // _MISReportSrvClient_GetDormentClientListCompleted.
            MISReportSrv.GetDormentClientListCompleted += _MISReportSrvClient_GetDormentClientListCompleted;

            this.ClientDormantAccountParamData = new ClientDormantAccountParam()
            { NFIRMNUMBER = Company.CurrentFirmNumber };
            // Moves DFROMDATE back from the value the new parameter object holds; for example,
            // with NDormantDays = 180 the start date becomes 180 days earlier.
            this.ClientDormantAccountParamData.DFROMDATE = this.ClientDormantAccountParamData.DFROMDATE.AddDays(-Company.Parameters.NDormantDays);

            ucMyImport1.Preview = () => btngenerate_Click_1();
            ucMyImport1.Screen = () => btnScreenReport_Click(btnScreenReport, null);
            ucMyImport1.Print = () => btnPrint_Click(btnPrint, null);

            // The branch control and the screen-report button are editable only when an output
            // type other than None is selected.
            EnableDisableControl(((ClientDormantAccountParamData.REPORTOUTPUTTYPE != ReportOutputType.None) ? true : false));
        }

        #region Form Property
        public ClientDormantAccountParam ClientDormantAccountParamData
        {
            get { return this.DataContext as ClientDormantAccountParam; }
            set { this.DataContext = value; }
        }

        private CompanySC _CompanyDetails
        {
            get;
            set;
        }

        private MISReportRef.MISReportSrvClient MISReportSrv;
        private EventHandler _MessageclosedHandler;
        private ReportParameters reportParameters = new ReportParameters("");
        private int _outputCounter = 0;
        #endregion

        #region Validation & ValueSet & External Event

        #endregion

        #region Methods
        /// <summary>
        /// Returns false only when validation fails, so the import control can tell that nothing
        /// was started; on success the report arrives later through the completion handler.
        /// </summary>
        private bool btngenerate_Click_1()
        {
            if (MyValidationHelper.IsValid(this))
            {
                IsLoading = true;
                SetSelectedCompany();
                GenerateReport();
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        private bool btnScreenReport_Click(object sender, RoutedEventArgs e)
        {
            // The screen report receives the result of Clone cast to ClientDormantAccountParam;
            // the cast yields null if Clone returns some other type.
            var screen = new ScreenDormantAccount(ClientDormantAccountParamData.Clone() as ClientDormantAccountParam);
            AddTabItem(screen, Consts.Reports.DormentClient_Report);
            return true;
        }

        private bool btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (MyValidationHelper.IsValid(this))
            {
                SetSelectedCompany();
                GenerateReport();
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        private void SetSelectedCompany()
        {
            // Single throws if no company, or more than one, has the selected firm number, so this
            // call stops the report before any request is sent.
            _CompanyDetails = Data.Companies.Single(tt => tt.NFIRMNUMBER == ClientDormantAccountParamData.NFIRMNUMBER);
            ClientDormantAccountParamData.SetCompany(_CompanyDetails);
            // The company name and financial year come from Company.Current, not from the company
            // matched above.
            ClientDormantAccountParamData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ClientDormantAccountParamData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // The run date and time footer is on only when CPrintRunDate equals the Yes constant.
            ClientDormantAccountParamData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == Consts.CommonYesNo.Yes) ? true : false;
        }

        /// <summary>
        /// Only starts the request; the list is handled in the completion handler. Only IOException
        /// is caught here, and any other exception reaches the caller.
        /// </summary>
        private void GenerateReport()
        {
            try
            {
                IsLoading = true;
                MISReportSrv.GetDormentClientListAsync(ClientDormantAccountParamData, null);
            }
            catch (System.IO.IOException ex)
            {
                MyMessageBox mb = MyMessageHelper.ShowMessage(ex.Message);
                mb.Show();
            }
        }

        /// <summary>
        /// Reads _CompanyDetails throughout, so SetSelectedCompany must have run first. Every Trim
        /// call needs non-null company fields.
        /// </summary>
        private void GenerateReportFile(object containers, String DestinationFolder = null, String DestinationFolderFile = null)
        {          
            ReportModel model = null;
            RptClientDormantAccount r = new RptClientDormantAccount();
            // The report's DestinationFolder parameter receives the file-name argument, and its
            // Destination parameter receives the folder argument.
            r.Parameters["DestinationFolder"].Value = DestinationFolderFile;
            r.Parameters["Destination"].Value = DestinationFolder;
            r.Parameters["param_RequireFooter"].Value = ClientDormantAccountParamData.bRunDateRunTime;
            r.Parameters["CompanyAddress1"].Value = _CompanyDetails.CADDRESS1;
            r.Parameters["CompanyAddress2"].Value = _CompanyDetails.CADDRESS2;
            r.Parameters["CompanyAddress3"].Value = _CompanyDetails.CADDRESS3;
            r.Parameters["CompanyAddress4"].Value = _CompanyDetails.CCOMPANYCITYSTATEPIN;
            r.Parameters["CompanyName"].Value = _CompanyDetails.CCOMPANYNAME.ToUpper();
            r.Parameters["CompanyName2"].Value = _CompanyDetails.CCOMPANYNAME;
            // Each non-blank field adds a labelled segment; for example, telephone "555" and
            // website "site" with blank fax and email give "T : 555    W : site".
            r.Parameters["CompanyContacInfo"].Value = ((_CompanyDetails.CTELEPHONE.Trim() != "") ? "T : " + _CompanyDetails.CTELEPHONE.Trim() + "    " : "")
                + ((_CompanyDetails.CFAX.Trim() != "") ? "F : " + _CompanyDetails.CFAX.Trim() + "    " : "")
                + ((_CompanyDetails.CEMAIL.Trim() != "") ? "E : " + _CompanyDetails.CEMAIL.Trim() + "    " : "")
                + ((_CompanyDetails.CWEBSITE.Trim() != "") ? "W : " + _CompanyDetails.CWEBSITE.Trim() : "");
            r.Parameters["AsOnDate"].Value = ClientDormantAccountParamData.DFROMDATE.ToString("dd/MM/yyyy");
            // A blank or whitespace setting is sent as "No".
            r.Parameters["PREPRINTED"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "No" : Company.Parameters.CPrePrinted;
            r.Parameters["ReportOutputType"].Value = ClientDormantAccountParamData.REPORTOUTPUTTYPE.ToString();
            // PAN and CIN are joined the same way; if both are blank the parameter is an empty
            // string.
            r.Parameters["ReportDPRegistrationNo"].Value = ((_CompanyDetails.CITPANNUMBER.Trim() != "") ? "PAN : " + _CompanyDetails.CITPANNUMBER.Trim() + "       " : "")
                                                         + ((_CompanyDetails.CCIN.Trim() != "") ? "CIN : " + _CompanyDetails.CCIN.Trim() : "");
            r.Parameters["ToDate"].Value = ClientDormantAccountParamData.DTODATE.ToString("dd/MM/yyyy");
            r.Parameters["param_HeaderLogoHeight"].Value = Company.Parameters.NReportTop;

            r.Parameters["SortOrder"].Value =  ClientDormantAccountParamData.NSORTORDER;
            r.Parameters["ReportParamObject"].Value = ClientDormantAccountParamData;

            // The output type goes into ReportModel; only Screen output is added as a tab here.
            model = new ReportModel(r, ClientDormantAccountParamData.REPORTOUTPUTTYPE, containers, this, null, null, null);
            if (ClientDormantAccountParamData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
            {
                // The counter is incremented before use, so the first tab ends in 1, the next in
                // 2, and so on for the life of the form.
                DevExpress.Xpf.Core.DXTabItem item = AddTabItem(model, "Dorment Client Summary" + (++_outputCounter).ToString());
                IsLoading = false;
            }
            // Clears only the local parameter; the caller's list is unaffected.
            containers = null;
        }

        private void EnableDisableControl(bool data)
        {
            branchFamily.IsEditable = data;
            MyControlManager.IsEnabled(this, Controls.StackPanel.name_btnScreenReport, data);

        }

        #endregion

        #region Events
        /// <summary>
        /// Ignores changes whose new value converts to an empty string. Changing the output, DP or
        /// dates clears the branch selection, because earlier branch picks may not fit the new
        /// criteria.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // The cast assumes an Output change always carries a ReportOutputType value.
                    ClientDormantAccountParamData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (ClientDormantAccountParamData.REPORTOUTPUTTYPE == ReportOutputType.None)
                    {
                        EnableDisableControl(false);
                        branchFamily.ClearAll();
                    }
                    else
                    {
                        EnableDisableControl(true);
                    }
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    branchFamily.ClearAll();
                }
            }
        }

        /// <summary>
        /// Loading is turned off before the error check, so a failed call does not leave the form
        /// busy. The result is decompressed into a ListContainer, and source index 0 holds the
        /// client list.
        /// </summary>
        private void _MISReportSrvClient_GetDormentClientListCompleted(object sender, MISReportRef.GetDormentClientListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer containers = Decompressor.DeSerialize<ListContainer>(e.Result);
            Stream myStream = null;
            if (containers != null)
            {
                List<ClientDormantAccountSC> ClientDormantAccountList = containers.GetSourceOfType<List<ClientDormantAccountSC>>(0);

                if (ClientDormantAccountParamData.REPORTOUTPUTTYPE == ReportOutputType.Printer)
                {
                    // The handler is kept in a field so it can remove itself on the first Closed
                    // event, so a later message box will not run it again.
                    _MessageclosedHandler = (o, args) =>
                    {
                        MyMessageHelper.Closed -= _MessageclosedHandler;
                        _MessageclosedHandler = null;
                        // Nothing is written unless the confirmation was accepted.
                        if (MyMessageHelper.DialogResult == true)
                        {
                            SaveFileDialog saveFileDialog1 = new SaveFileDialog()
                            {
                                FileName = ClientDormantAccountParamData.CFILENAME
                            };
                            saveFileDialog1.Filter = "xls files (*.xls)|*.xls";
                            bool? retflag = saveFileDialog1.ShowDialog();
                            if (retflag != null && retflag == true)
                            {
                                saveFileDialog1.DefaultExt = ".txt"; // Default file extension
                                // The stream from the chosen file is handed to PrintDOSFile, which
                                // writes the dormant client list into it.
                                myStream = saveFileDialog1.OpenFile();

                                // The writer is given the list count and this control along with
                                // the list.
                                RptDormantAccountDOSFile rptDA = new RptDormantAccountDOSFile(ClientDormantAccountList.Count, this);
                                rptDA.PrintDOSFile(ClientDormantAccountList, ClientDormantAccountParamData, myStream);
                            }
                            else
                            {
                                myStream = null;
                                IsLoading = false;
                                return;
                            }
                        }

                    };
                    MyMessageHelper.Closed += _MessageclosedHandler;
                    // The Closed handler is attached before the confirmation is shown, so closing
                    // it runs the print step.
                    MyMessageBox mb = MyMessageHelper.ShowConfirmation(Consts.Messages.PrintMessage);

                }
                else if (ClientDormantAccountParamData.REPORTOUTPUTTYPE == ReportOutputType.File)
                {

                    // The default name combines CFILENAME and the current time through the
                    // DormentClient_Report format string.
                    string filename = string.Format(Consts.Reports.DormentClient_Report, ClientDormantAccountParamData.CFILENAME, DateTime.Now);

                    SaveFileDialog saveFileDialog1 = new SaveFileDialog()
                    {
                        FileName = filename
                    };

                    string folderpath = string.Empty;
                    if (saveFileDialog1.ShowDialog() == true)
                    {
                        // The chosen path is treated as a folder: if neither a folder nor a file
                        // exists there, a folder with that name is created; an existing file
                        // yields its parent folder; an existing folder is used as is.
                        if (!Directory.Exists(saveFileDialog1.FileName) && !System.IO.File.Exists(saveFileDialog1.FileName))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(saveFileDialog1.FileName);
                            folderpath = saveFileDialog1.FileName;
                        }
                        else
                        {
                            folderpath = System.IO.File.Exists(saveFileDialog1.FileName) ? Path.GetDirectoryName(saveFileDialog1.FileName) : saveFileDialog1.FileName;
                        }
                        // The generated name, not the name typed in the dialog, is passed as the
                        // report file name.
                        GenerateReportFile(ClientDormantAccountList, folderpath, filename);
                    }

                }
                else
                {
                    // Any other output type, such as Screen, builds the report with no
                    // destination.
                    GenerateReportFile(ClientDormantAccountList);
                }
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Aborts the service client and detaches the completion handler so that a late reply
        /// cannot reach this control, then drops references to the parameters and child controls.
        /// </summary>
        public void Dispose()
        {
            if (MISReportSrv != null)
            {
                MISReportSrv.Abort();
                MISReportSrv.GetDormentClientListCompleted -= _MISReportSrvClient_GetDormentClientListCompleted;
                MISReportSrv = null;
            }

            ucReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            reportParameters = null;
            ClientDormantAccountParamData = null;
            _CompanyDetails = null;
            ucReportCriteria = null;
            cmbAddressSortOrder = null;
            ucMyImport1 = null;
            branchFamily = null;
        }
        #endregion

        #region IBaseControl

        /// <summary>
        /// Also sets the tab header as a side effect, so calling it changes the header text.
        /// </summary>
        public String GetTitle()
        {
            base.TabHeader = BelmeRa.Consts.Reports.DormentClient_Report;
            return BelmeRa.Consts.Reports.DormentClient_Report;
        }
        public Operations GetCRUDControl() { return null; }
        public MyBackStage GetBackStageControl() { return null; }
        public void IntializeCRUD() { }
        public Control DefaultFocusableControl
        {
            // Focus goes to the DP combo when several DPs exist, otherwise to the branch combo.
            get { return (Company.IsMultiDP) ? ucReportCriteria.dpComboEdit : ucReportCriteria.BranchComboBox; }
        }
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion IBaseControl
    }
}
