/*
 * Collects the high-value transaction report criteria through bound controls and, when the import
 * control calls Screen, Preview or Print, turns them into report output. Preview and Print
 * validate the criteria, copy company details into ReportData, then start an asynchronous service
 * request. The completed handler deserializes the returned list and routes it by output type. Tab
 * writes a text file after a confirmation and a save dialog, Disk asks for a target folder and
 * passes it to the report, and any other type builds the report directly. AssignValue must run
 * before PrintReport, because PrintReport reads _company, which AssignValue sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MISReports;
using Microsoft.Win32;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for HighValueTransactionReport.xaml
    /// </summary>
    public partial class HighValueTransactionReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created and subscribed once in the constructor; every request goes through this client
        /// and its results come back only through the completed handler.
        /// </summary>
        MISReportSrvClient _MISReportSrvClient;
        /// <summary>
        /// Stays null until AssignValue runs; PrintReport dereferences it for the contact and
        /// address lines.
        /// </summary>
        CompanySC _company = null;
        ReportParameters objReportCriteria;
        /// <summary>
        /// Incremented before use in each Print output tab title, so the tabs read "Output Window -
        /// 1", "Output Window - 2", and so on.
        /// </summary>
        int TabCount = 0;
        /// <summary>
        /// Kept in a field so the confirmation handler can unsubscribe itself after it fires once.
        /// </summary>
        EventHandler _saveFileConfirmationClosed;
        public HighValueTransactionReport()
        {
            InitializeComponent();
            SetOtherCriteria();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataForHighValueTransactionReportCompleted += _MISReportSrvClient_GetDataForHighValueTransactionReportCompleted;
            // Assigning ReportData sets the DataContext, so the bound criteria controls read and
            // write this object.
            ReportData = new ReportHighValueParamSC()
            {
                NONE = true,
                NFIRMNUMBER = Company.CurrentFirmNumber, FinancialYear = Company.Current.CFINANCIALYEAR
            };
            ReportData.NONE = true;
            // The import control's buttons call back into these methods; each returns whether the
            // action was started.
            ImportControl.Screen = new Func<bool>(OnScreen);
            ImportControl.Preview = new Func<bool>(Preview);
            ImportControl.Print = new Func<bool>(OnPrint);
            // Sort choices carry the values "1" to "6"; OnScreen hands this same source to the
            // screen tab.
            CboSort.ItemsSource = new ComboBoxSource
            { new ComboBoxData { DisplayMember = "Client Name", CValueMember = "1" },
                new ComboBoxData { DisplayMember = "Branch", CValueMember = "2" },
                new ComboBoxData { DisplayMember = "X Branch", CValueMember = "3" },
                new ComboBoxData { DisplayMember = "Transactions", CValueMember = "4" },
                new ComboBoxData { DisplayMember = "Value", CValueMember = "5" },
                new ComboBoxData { DisplayMember = "Pan Wise", CValueMember = "6" },
            };
        }
        /// <summary>
        /// Yields null if the DataContext holds any other type, and after Dispose.
        /// </summary>
        public ReportHighValueParamSC ReportData
        {
            get { return DataContext as ReportHighValueParamSC; }
            set { DataContext = value; }
        }

        bool OnScreen()
        {
            // The screen tab gets the result of Clone rather than ReportData itself. No validation
            // or date check runs on this path.
            var reportScreen = new HighValueTransactionReportScreen(ReportData.Clone() as ReportHighValueParamSC);
            reportScreen.CboSort.ItemsSource = CboSort.ItemsSource;
            DXTabItem tabItem = AddTabItem(reportScreen, "High Value Transaction Report Screen");
            return true;
        }
        public bool Preview()
        {
            // A negative result means the to-date is earlier than the from-date. For example, from
            // 10 Jan to 9 Jan is rejected, while equal dates pass.
            if (DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
            {
                ShowInformation("Please Enter Appropriate Date Range...");
                return false;
            }
            else
            {
                var isValid = MyValidationHelper.IsValid(this);

                if (isValid)
                {
                    IsLoading = true;
                    AssignValue();
                    PrintRepor();
                }
                else
                {
                    ShowValidationError();
                    return false;
                }
                // True only means the request was sent; the report itself appears later, from the
                // completed handler.
                return isValid;
            }
        }

        /// <summary>
        /// Unlike Preview, this checks only the validators, not the date order, and it does not set
        /// IsLoading before PrintRepor does.
        /// </summary>
        bool OnPrint()
        {

            if (MyValidationHelper.IsValid(this))
            {
                AssignValue();
                PrintRepor();
            }
            else
            {
                ShowValidationError();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Enables or disables the listed criteria controls together, plus the client, list and
        /// branch-family controls that need their own calls.
        /// </summary>
        void FillSrvController(bool isEnable)
        {
            MyControlManager.IsEnabled(this, "ReportCriteria,BranchFamily,NewClientDetails,ChkNon2006,OtherListCntrl", isEnable);
            NewClientDetails.DisableClients(isEnable);
            OtherListCntrl.EnableDisableAllControl(isEnable);
            BranchFamily.IsEditable = isEnable;
        }
        void AssignValue()
        {
            // Single throws if no company, or more than one, has the selected firm number.
            _company = Data.Companies.Single(c => c.NFIRMNUMBER == (ReportData.NFIRMNUMBER));
            ReportData.SetCompany(_company);
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;

            // Only the exact value "T" turns on the run date and time; any other value turns it
            // off.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "T" ? true : false;
            ReportData.NHIGHVALUE = (double)Company.Parameters.NHighValue;
        }
        /// <summary>
        /// folderPath and fileName stay null except for Disk output, where the completed handler
        /// supplies them.
        /// </summary>
        void PrintReport(object dataSource, string folderPath = null, string fileName = null)
        {
            ReportModel objReportModel = null;
            var report = new RptHighValueTranasaction();
            report.Parameters["pOrderID"].Value = fileName;
            report.Parameters["pREPORTOUTPUTRPATH"].Value = folderPath;
            report.Parameters["pCREATEDBY"].Value = ReportData.bRunDateRunTime;
            report.Parameters["CadressRpt1"].Value = ReportData.CADDRESS1;
            report.Parameters["CadressRpt2"].Value = ReportData.CADDRESS2;
            report.Parameters["CadressRpt3"].Value = ReportData.CADDRESS3;
            report.Parameters["CadressRpt4"].Value = ReportData.CCOMPANYCITYSTATEPIN;
            report.Parameters["CompanyNameRpt"].Value = ReportData.CCOMPANYNAME;
            // Only non-blank parts are joined. For example, telephone "123" and email "a@b" with
            // blank fax and website give "Tel. Nos. : 123 ; email ID: a@b". Each field is trimmed,
            // so none may be null.
            report.Parameters["ContactDetail"].Value = string.Concat((_company.CTELEPHONE.Trim() != string.Empty ? string.Format(@"Tel. Nos. : {0} ", _company.CTELEPHONE.Trim()) : ""),
               (_company.CFAX.Trim() != string.Empty ? string.Format(@" Fax No.: {0}", _company.CFAX.Trim()) : ""),
               (_company.CEMAIL.Trim() != string.Empty ? string.Format(@"; email ID: {0}", _company.CEMAIL.Trim()) : ""),
               (_company.CWEBSITE.Trim() != string.Empty ? @"; web: " + _company.CWEBSITE.Trim() : ""));


            report.Parameters["FromDate"].Value = ReportData.DFROMDATE.ToString(ConstantFormats.DateTimeFormat);
            // A blank pre-printed setting is sent as "N".
            report.Parameters["PrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            report.Parameters["pREPORTOUTPUTTYPE"].Value = ReportData.REPORTOUTPUTTYPE.ToString();
            // The PAN and CIN each appear with a trailing comma and spaces only when present. The
            // registration number is added as is, and the date is added unless its text is empty
            // or equals "1/1/1753".
            report.Parameters["CAddress5"].Value = String.Format("{0}{1}{2}{3}", (_company.CITPANNUMBER.Trim() != string.Empty ? "Co. PAN : " + _company.CITPANNUMBER.Trim() + ",     " : ""),
                                                                      (_company.CCIN.Trim() != string.Empty ? "CIN No : " + _company.CCIN.Trim() + ",     " : ""),
                                                                    _company.CSTREGNUMBER.Trim(),
                                                                    (Extensions.GetString(_company.DSTREGDDATE.Date).Trim() != string.Empty && Extensions.GetString(_company.DSTREGDDATE.Date).Trim() != "1/1/1753" ? ", Date : " + Extensions.GetString(_company.DSTREGDDATE.Date).Trim() : string.Empty));

            report.Parameters["ToDate"].Value = ReportData.DTODATE.ToString(ConstantFormats.DateTimeFormat);
            report.Parameters["pREPORTHEIGHT"].Value = Company.Parameters.NReportTop;
            report.Parameters["cSortOrder"].Value = ReportData.NSORTORDER;
            report.Parameters["pSearchParam"].Value = ReportData;
            // Only for Print output is the model placed in a new numbered tab and the loading flag
            // cleared here.
            objReportModel = new ReportModel(report, ReportData.REPORTOUTPUTTYPE, dataSource, this);
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Print)
            {
                var reportModel = objReportModel;
                AddTabItem(reportModel, "Output Window - " + ++TabCount);
                IsLoading = false;
            }
            dataSource = null;
        }

        /// <summary>
        /// Sends the request and returns at once. Only IOException is caught here; other exceptions
        /// reach the caller.
        /// </summary>
        void PrintRepor()
        {
            try
            {
                IsLoading = true;
                _MISReportSrvClient.GetDataForHighValueTransactionReportAsync(ReportData);
            }
            catch (System.IO.IOException ioex)
            {
                MyMessageHelper.ShowMessage(ioex.Message).Show();
            }

        }

        void SetOtherCriteria()
        {
            // These names tell the list control which fields of its items to show and which to use
            // as codes.
            string[] Datafield_names = { "DescFieldName", "CodeFieldName" };
            OtherListCntrl.BindDDL(Datafield_names);

            // Grid columns shown in the other-criteria list.
            OtherListCntrl.GridColumnFieldNames = new string[] { "CMAINDPID", "CMAINCDSLID" };
        }

        /// <summary>
        /// Ignores empty values and every property except Output. Screen output disables and clears
        /// the other criteria controls, while any other output re-enables them.
        /// </summary>
        void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {

                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                    {

                        FillSrvController(false);
                        OtherListCntrl.ClearFromData();
                        BranchFamily.ClearAll();
                        NewClientDetails.ClearFromClient();
                    }
                    else
                    {
                        FillSrvController(true);
                    }
                }
            }
        }

        void _MISReportSrvClient_GetDataForHighValueTransactionReportCompleted(object sender, GetDataForHighValueTransactionReportCompletedEventArgs e)
        {
            // Cleared before the error check, so a failed call does not leave the loading
            // indicator on.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            System.IO.Stream response = null;

            // If deserialization yields null, nothing is shown and no message appears.
            ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (listContainer != null)
            {
                // The report rows are the first source in the container.
                var reportList = listContainer.GetSourceOfType<List<ReportHighValueSC>>(0);
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Tab)
                {
                    // Unsubscribes on its first call, so repeated Tab requests do not stack
                    // handlers on the shared message helper.
                    _saveFileConfirmationClosed = (sender1, EventArgs) =>
                    {
                        MyMessageHelper.Closed -= _saveFileConfirmationClosed;
                        _saveFileConfirmationClosed = null;
                        // The file is written only if the user confirms the prompt and then picks
                        // a file.
                        if (MyMessageHelper.DialogResult == true)
                        {

                            var dialog = new SaveFileDialog
                            {
                                FileName = ReportData.CFILENAME,
                            };
                            dialog.Filter = @"Text|*.txt";
                            bool? result = dialog.ShowDialog();
                            if (result == true)
                            {
                                dialog.DefaultExt = "txt";
                                response = dialog.OpenFile();
                                // The writer gets the row count at construction and the opened
                                // stream when printing.
                                var highValueTransactionReportDOS = new BelmeRa.MISReports.DOSFile.HighValueTransactionReportDOS(reportList.Count, this);
                                highValueTransactionReportDOS.PrintDOSFile(reportList, response, ReportData);
                            }
                            else
                            {
                                response = null;
                                IsLoading = false;
                                return;
                            }
                        }
                    };
                    MyMessageHelper.Closed += _saveFileConfirmationClosed;
                    MyMessageHelper.ShowConfirmation(Message.SAVE_FILE_PATH);
                }
                else
                {
                    string path = string.Empty;

                    // Disk output suggests a timestamped name, then treats the chosen path as a
                    // target folder.
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Disk)
                    {
                        // The suggested name is CFILENAME, then the current time in the current
                        // culture's format with characters invalid in file names replaced, then "_E".
                        string fileName = string.Format(@"{0}_{1}_E", ReportData.CFILENAME, string.Join("-", System.DateTime.Now.ToString().Split(Path.GetInvalidFileNameChars())));

                        var objfolder = new Microsoft.Win32.SaveFileDialog();
                        objfolder.FileName = fileName;
                        bool? result = objfolder.ShowDialog();

                        if (result == true)
                        {

                            // A chosen name that does not exist is created as a directory. An
                            // existing file means its parent directory is used, and an existing
                            // directory is used as is.
                            if (!Directory.Exists(objfolder.FileName) && !System.IO.File.Exists(objfolder.FileName))
                            {
                                DirectoryInfo di = Directory.CreateDirectory(objfolder.FileName);
                                path = objfolder.FileName;
                            }
                            else
                            {
                                path = System.IO.File.Exists(objfolder.FileName) ? Path.GetDirectoryName(objfolder.FileName) : objfolder.FileName;
                            }

                            // The generated name, not the name typed in the dialog, is passed as
                            // the report's file name parameter.
                            PrintReport(reportList, path, fileName);
                        }
                    }
                    else
                    {
                        // All other output types build the report with no folder or file name.
                        PrintReport(reportList, null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Aborts the service client, removes both event subscriptions and clears the DataContext
        /// and criteria control.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
            }

            _MISReportSrvClient.GetDataForHighValueTransactionReportCompleted -= _MISReportSrvClient_GetDataForHighValueTransactionReportCompleted;
            ReportData = null;

            ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            ReportCriteria = null;
        }



        #region IControl Members
        /// <summary>
        /// Also sets TabHeader to the same text as a side effect.
        /// </summary>
        public string GetTitle()
        {
            TabHeader = "High Value Report";
            return "High Value Report";
        }

        /// <summary>
        /// Null means this control supplies no CRUD toolbar; likewise, GetBackStageControl below
        /// supplies no backstage view.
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
        #endregion

        #region IRibbonBar Members

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus goes to the multi-DP or single-DP import control, depending on the company
                // setting.
                if (Company.IsMultiDP)
                {
                    return ReportCriteria.MyImportControlMDP;
                }
                else
                {
                    return ReportCriteria.MyImportControlSDP;
                }
            }
        }

        /// <summary>
        /// Null: this report exposes no Excel parameters.
        /// </summary>
        public Object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
