/*
 * Runs the AMC refund report screen: it keeps the criteria object as the DataContext, checks it,
 * asks the MIS report service for data asynchronously and renders the result when the service
 * answers. The constructor subscribes the service completion event and hands ReportScreen, Preview
 * and PrintReport to the Import control as its actions. Preview and PrintReport validate, load
 * company details into the criteria and then start the service call. The completion handler
 * deserializes the row list and, by output type, writes a per-client file after confirmation,
 * saves an offline PDF, or builds the report through Print. GetCompanyData must run before Print,
 * because Print reads the company fields it stores.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using Ionic.Zip;
using AppControls;
using BelmeRa.Model.Reports;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.MISReports.DOSFile;
using BelmeRa.Model.MISReports;
using BelmeRa.Report.Rpt.MISReports;

namespace BelmeRa.MISReports
{
    public partial class ReportAmcRefund : BaseControl, IBaseControl
    {
        #region Constructor
        public ReportAmcRefund()
        {
            InitializeComponent();

            // The handler is subscribed once here, so every later GetDataReportAmcRefundAsync call
            // ends in _MISReportSrvClient_GetDataReportAmcRefundCompleted.
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataReportAmcRefundCompleted += _MISReportSrvClient_GetDataReportAmcRefundCompleted;            
            // The firm number set here is what GetCompanyData later matches with Single, so
            // exactly one entry in Data.Companies must carry it.
            _ReportData = new ReportAmcRefundParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber};
            // Each Import action returns a bool; false means validation stopped the action before
            // any service call.
            Import.Screen = ReportScreen;
            Import.Preview = Preview;
            Import.Print = PrintReport;
            ReportCriteria.DefaultFileName = AppConstants.ReportAmcRefund + "_" + "BACTCHA";
        }
        #endregion

        #region Variable Declaration
        private  MISReportSrvClient _MISReportSrvClient;
        CompanySC _Company;
        ReportParameters myParameters;
        private int myTabCount = 0;
        private EventHandler PrintHandler;
        #endregion

        #region Properties
        /// <summary>
        /// Backed by DataContext, so the XAML bindings edit this same object; if the DataContext
        /// holds any other type, the getter returns null.
        /// </summary>
        public ReportAmcRefundParamSC _ReportData
        {
            get
            {
                return DataContext as ReportAmcRefundParamSC;
            }
            set
            {
                DataContext = value;
            }
        }
        /// <summary>
        /// With multiple DPs the DP combo gets first focus; otherwise the from-date editor does.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return ReportCriteria.dpComboEdit;
                }
                else
                {
                    return ReportCriteria.dateFrom;
                }
            }
        }      
        #endregion

        #region Methods

        private bool ReportScreen()
        {           
            // The new screen receives the result of Clone, not the live criteria object that this
            // screen keeps editing.
            ReportAmcRefundScreen reportScreen = new ReportAmcRefundScreen(_ReportData.Clone() as ReportAmcRefundParamSC);
            DevExpress.Xpf.Core.DXTabItem tbItem = AddTabItem(reportScreen, AppConstants.ReportAmcRefund);
            return true;
        }     

        private bool Preview()
        {            
            // Returns true as soon as the request is sent; the report itself appears later through
            // the completion handler.
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }
            bool valid = MyValidationHelper.IsValid(this);
            if (valid)
            {
                valid = ReportValidationenDetailsBySp();
                if (valid)
                {
                    IsLoading = true;
                    GetCompanyData();
                    PreviewReport();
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
            return valid;
        }

        /// <summary>
        /// Follows the same path as Preview; PreviewReport sets IsLoading, so the loading state
        /// still shows here.
        /// </summary>
        private bool PrintReport()
        {
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }

            bool valid = MyValidationHelper.IsValid(this);
            if (valid)
            {
                valid = ReportValidationenDetailsBySp();
                if (valid)
                {
                    GetCompanyData();
                    PreviewReport();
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
            return valid;
        }
    
        private void PreviewReport()
        {
            IsLoading = true;
            // The result arrives in _MISReportSrvClient_GetDataReportAmcRefundCompleted, which
            // clears IsLoading.
            _MISReportSrvClient.GetDataReportAmcRefundAsync(_ReportData);
        }

        private bool ReportValidationenDetailsBySp()
        {
            // A client range needs both ends or neither: from "C1" with an empty to value shows
            // the message and returns false, while both empty or both filled pass. Whitespace
            // counts as empty.
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID)) || (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID)))
            {
                ShowInformation("Select Client Range");
                return false;
            }
            return true;
        }

        /// <summary>
        /// stream carries the deserialized row list and becomes the data source of ReportModel;
        /// _Company must already be set by GetCompanyData.
        /// </summary>
        private void Print(object stream, string offlinepath = null, string filename = null)
        {
        
            ReportModel viewer = null;

            RptAmcRefundReport report = new RptAmcRefundReport();
            report.Parameters["FileName"].Value = filename;
            report.Parameters["FilePath"].Value = offlinepath;
            report.Parameters["ShowPageNo"].Value = _ReportData.bRunDateRunTime;
            report.Parameters["pCompAdd1"].Value = _Company.CADDRESS1;
            report.Parameters["pCompAdd2"].Value = _Company.CADDRESS2;
            report.Parameters["pCompAdd3"].Value = _Company.CADDRESS3;
            report.Parameters["pCompCitysatepin"].Value = _Company.CCOMPANYCITYSTATEPIN;
            report.Parameters["pCompTelFaxMailWeb"].Value = _Company.CCOMPANYNAME.ToUpper();            
            report.Parameters["pCompanyname"].Value = _Company.CCOMPANYNAME;
            // Joins only the non-blank contact fields: with phone "123" and website "x.com" the
            // text is " Ph.No: 123 / Website: x.com". Each field has Trim called on it directly,
            // so all four must be non-null.
            report.Parameters["pCompRange"].Value = ( _Company.CTELEPHONE.Trim() != "" ? " Ph.No: " + _Company.CTELEPHONE.Trim() + " / " : "") + (_Company.CFAX.Trim() != "" ? "Fax: " + _Company.CFAX.Trim() + " / " :"" )+(_Company.CEMAIL.Trim() != "" ? "Email: " + _Company.CEMAIL.Trim() + " / " : "") + ( _Company.CWEBSITE.Trim() != "" ? "Website: " + _Company.CWEBSITE.Trim() : "");
            report.Parameters["pDateRange"].Value = _ReportData.DFROMDATE.ToString("dd-MMM-yyyy");
            // Falls back to "No" when the pre-printed setting is blank.
            report.Parameters["pPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "No" : Company.Parameters.CPrePrinted;
            report.Parameters["pOutputType"].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
            // PAN text comes first and the TIN text, taken from CCIN, follows; a blank field drops
            // its part.
            report.Parameters["pPANNumber"].Value = ((_Company.CITPANNUMBER.Trim() != "" ? "PAN No.# " + _Company.CITPANNUMBER.Trim() + " " : "") + (_Company.CCIN.Trim() != "" ? "  TIN No.# " + _Company.CCIN.Trim() : ""));
            // A date string of "01-JAN-1900" is treated like no date and leaves the registration
            // text empty.
            report.Parameters["pRegNo"].Value = (_Company.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _Company.DSTREGDDATE.Date.GetString().Trim() != "01-JAN-1900" ? "Registration Date:" + _Company.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            report.Parameters["pDateRange2"].Value = _ReportData.DTODATE.ToString("dd-MMM-yyyy");
            report.Parameters["ExeDateRecCount"].Value = Company.Parameters.NReportTop;
            report.Parameters["pSortOrder"].Value = _ReportData.NSORTORDER;
            report.Parameters["headerParam"].Value = _ReportData;
           
            viewer = new ReportModel(report, _ReportData.REPORTOUTPUTTYPE, stream, this);

            // Only PDF output opens a viewer tab, named from a running counter: Report_1, then
            // Report_2, and so on.
            if (_ReportData.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)
            {
                myTabCount++;
                AddTabItem(viewer, "Report_" + myTabCount);
                IsLoading = false;
            }

            stream = null;
        }

        #endregion

        #region Events

        private void _MISReportSrvClient_GetDataReportAmcRefundCompleted(object sender, GetDataReportAmcRefundCompletedEventArgs e)
        {
            // Cleared first, so the loading state ends even when the call failed.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var ms = (System.IO.Stream)null;
            // A null container ends the handler without rendering anything.
            ListContainer oResult = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (oResult != null)
            {

                // The rows are the first source in the container, read as a list of
                // ReportAmcRefundSC.
                var EMailData = oResult.GetSourceOfType<List<ReportAmcRefundSC>>(0);

                if (_ReportData.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.EmailEachClient)
                {
                    // The handler removes itself before doing anything else, so it runs once for
                    // the confirmation it was attached to.
                    PrintHandler = (s, evtarg) =>
                    {
                        MyMessageHelper.Closed -= PrintHandler;
                        PrintHandler = null;
                        // A declined confirmation writes nothing; a cancelled save dialog clears
                        // the loading state.
                        if (MyMessageHelper.DialogResult.Value)
                        {
                            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog
                            {
                                FileName = _ReportData.CFILENAME,
                                Filter = "|*.*"
                            };
                            if (saveFileDialog.ShowDialog() == true)
                            {
                                saveFileDialog.DefaultExt = ".TXT";
                                ms = saveFileDialog.OpenFile();
                                // The writer is given the row count along with this control before
                                // it writes the rows to the chosen file stream.
                                ReportAmcRefundDOS rptdos = new ReportAmcRefundDOS(EMailData.Count, this);
                                rptdos.PrintDOSFile(EMailData, ms, _ReportData);
                            }
                            else
                            {
                                ms = null;
                                IsLoading = false;
                            }
                        }
                    };
                    MyMessageHelper.Closed += PrintHandler;
                    // Returns at once; the file is written later, when the confirmation box
                    // closes.
                    MyMessageBox myMessageBox = MyMessageHelper.ShowConfirmation("View Offline Copy !");
                    return;
                }

                string offlinepath = string.Empty;
                if (_ReportData.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.Offline)
                {

                    // The suggested name is "BACTCHA_" plus CFILENAME plus ".pdf", so CFILENAME
                    // "R1" gives "BACTCHA_R1.pdf".
                    string filenamepath = string.Format("BACTCHA_{0}.pdf", _ReportData.CFILENAME, DateTime.Now);
                    Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
                    saveFileDialog.FileName = filenamepath;

                    if (saveFileDialog.ShowDialog() == true)
                    {
                        // The target folder is created when it is missing; either way the chosen
                        // full path becomes offlinepath.
                        if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(saveFileDialog.FileName)))
                        {
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(saveFileDialog.FileName));
                            offlinepath = saveFileDialog.FileName;
                        }
                        else
                        {
                            offlinepath = saveFileDialog.FileName;
                        }
                        // The full path and the suggested name reach the report as its FilePath
                        // and FileName parameters.
                        Print(EMailData, offlinepath, filenamepath);

                        return;
                    }

                }
                else
                {
                    // Every other output type renders directly, with no file path or name.
                    Print(EMailData);
                    return;
                }

            }
        
        }

        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                // Abort ends any call still in flight before the handlers are detached.
                _MISReportSrvClient.Abort();
            }
            _MISReportSrvClient.GetDataReportAmcRefundCompleted -= _MISReportSrvClient_GetDataReportAmcRefundCompleted;
            ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
        }

        public string GetTitle()
        {
            // Also sets the tab header as a side effect.
            TabHeader = AppConstants.ReportAmcRefund;
            return AppConstants.ReportAmcRefund;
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

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        private void GetCompanyData()
        {
            // Single throws when zero or several companies share the firm number.
            _Company = Data.Companies.Single((CompanySC company) => company.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(_Company);
            // Name and financial year come from Company.Current, not from the company matched
            // above.
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Only the exact value "Y" turns on the run date and time.
            _ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;
        }

        private void DisableAllClients(bool bIsEditable)
        {
            // The all-client controls, the branch family and the client details are switched
            // together, so they are always either all editable or all locked.
            MyControlManager.IsEnabled(this, AppConstants.ALLCLIENT, bIsEditable);
            BranchFamily.IsEditable = bIsEditable;
            NewClientDetails.DisableClients(bIsEditable);
        }

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Null or empty values are ignored, so a cleared selection keeps the previous output
            // type.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    _ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    // Email output locks client selection; every other output type unlocks it.
                    if (_ReportData.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.Email)
                    {
                        DisableAllClients(false);
                    }
                    else
                    {
                        DisableAllClients(true);
                    }
                }
            }
        }
    }
}
