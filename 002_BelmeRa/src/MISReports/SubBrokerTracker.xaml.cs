/*
 * Runs the sub broker brokerage tracker report: the criteria object bound as DataContext is
 * validated, filled with company details and sent to the MIS report service asynchronously. The
 * completion handler deserializes the returned rows and then acts on REPORTOUTPUTTYPE. DOS output
 * writes a text file after a confirmation, batch mail first asks where to save a PDF, and every
 * other type goes through fPreview. fillCompany must run before the service call because fPreview
 * later reads the company record it stores. Screen output skips the service and opens its own tab
 * with a clone of the criteria.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Core;
using Microsoft.Win32;
using BelmeRa.Model;
using BelmeRa.MISReportRef;
using BelmeRa.MISReports.DOSFile;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MISReports;
using AppControls;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for SubBrokerTracker.xaml
    /// </summary>
    public partial class SubBrokerTracker : BaseControl, IBaseControl
    {
        #region Service Calls
        /// <summary>
        /// Service proxy whose completed event is attached in the constructor and detached again in
        /// Dispose.
        /// </summary>
        MISReportSrvClient oMISReportSrv;
        #endregion

        #region Variable Declaration

        /// <summary>
        /// Set by fillCompany before each request and read by fPreview for every header and footer
        /// field, so fPreview depends on fillCompany having run first.
        /// </summary>
        CompanySC oParameterCompany;
        private ReportParameters objReportParameters;
        /// <summary>
        /// Incremented before each preview tab is added, so successive previews get headers "Report
        /// [1", "Report [2" and so on.
        /// </summary>
        private int iTabCounter = 0;
        /// <summary>
        /// Holds the confirmation-closed handler only while a DOS-file confirmation is open; the
        /// handler detaches and clears itself on its first call, so repeated runs do not stack
        /// handlers.
        /// </summary>
        private EventHandler MessagePopUpDismissed;
        #endregion

        #region Constructors
        public SubBrokerTracker()
        {
            InitializeComponent();
            oMISReportSrv = ServiceFactory.GetMISReportSrvClient();
            oMISReportSrv.GetDataForSubbrokertrackerCompleted += new EventHandler<GetDataForSubbrokertrackerCompletedEventArgs>(_MISReportSrvClient_GetDataForSubbrokertrackerCompleted);

            // The setter assigns DataContext, so the bound criteria controls edit this object
            // directly; it starts with the current firm number.
            _ReportData = new ReportSubbrokertrackerParam { NFIRMNUMBER = Company.CurrentFirmNumber };
            // The shared message control calls back into these three methods, and each returns
            // whether the action went ahead.
            objScreenMessage.Screen = fCheckScreen;
            objScreenMessage.Preview = fCheckPreview;
            objScreenMessage.Print = fCheckPrint;
        }
        #endregion

        #region Properties
        private ReportSubbrokertrackerParam _ReportData
        {
            // Returns null when DataContext holds anything other than a
            // ReportSubbrokertrackerParam.
            get { return DataContext as ReportSubbrokertrackerParam; }
            set { DataContext = value; }
        }
        #endregion

        #region Object Events

        private bool fCheckScreen()
        {
            // Passes a clone rather than the bound instance, and runs no validation or service
            // call on this path.
            var oRpt = new ScreenSubBrokerTracker(_ReportData.Clone() as ReportSubbrokertrackerParam);
            AddTabItem(oRpt, "Branch Family Wide Revenue");
            return true;
        }

        private bool fCheckPreview()
        {
            // Returns true as soon as the request is sent; the report itself appears later in the
            // completion handler. It returns false on a failed validation or a bad client range.
            if (!MyValidationHelper.IsValid(this))
                return false;

            bool IsValid = MyValidationHelper.IsValid(this);
            if (IsValid)
            {
                if (fValidateDateRange())
                {
                    IsLoading = true;
                    fillCompany();
                    fGetSubBrokerTrackReport();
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

        private bool fCheckPrint()
        {
            // Follows the same steps as preview but does not set IsLoading itself;
            // fGetSubBrokerTrackReport sets it just before the request.
            if (!MyValidationHelper.IsValid(this))
                return false;

            bool IsValid = MyValidationHelper.IsValid(this);
            if (IsValid)
            {
                if (fValidateDateRange())
                {
                    fillCompany();
                    fGetSubBrokerTrackReport();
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

        private void fGetSubBrokerTrackReport()
        {
            // The call only starts the request; results or errors arrive through the completed
            // event, and only an IOException thrown while starting it is caught here.
            try
            {
                IsLoading = true;
                oMISReportSrv.GetDataForSubbrokertrackerAsync(_ReportData);
            }
            catch (IOException Ex)
            {
                MyMessageHelper.ShowMessage(Ex.Message).Show();
            }
        }

        private bool fValidateDateRange()
        {
            // The client ID range must have both ends or neither. For example, From "A001" with To
            // blank shows the message and blocks the run, while both blank lets the report run.
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) &&
                string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID)) ||
                (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) &&
                string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID)))
            {
                ShowInformation("Please select DP Accountant range properly");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Output is the deserialized row list. The report model is built for every output type,
        /// but only Preview adds a tab and clears IsLoading here. CFolderName and CFileName are set
        /// only for batch mail.
        /// </summary>
        private void fPreview(object Output, string CFolderName = null, string CFileName = null)
        {
            ReportModel oReportModel = null;

            RptSubBrokerTracker rptSubBrokerTracker = new BelmeRa.Report.Rpt.MISReports.RptSubBrokerTracker();
            // ClientCodeParam gets the file name and DpIdCodeParam the chosen path. Both are null for every
            // output type except batch mail.
            rptSubBrokerTracker.Parameters["ClientCodeParam"].Value = CFileName;
            rptSubBrokerTracker.Parameters["DpIdCodeParam"].Value = CFolderName;

            rptSubBrokerTracker.Parameters["ShowPrintUserDate"].Value = _ReportData.bRunDateRunTime;

            rptSubBrokerTracker.Parameters["CCOMPANYADDRESS1"].Value = oParameterCompany.CADDRESS1;
            rptSubBrokerTracker.Parameters["CCOMPANYADDRESS2"].Value = oParameterCompany.CADDRESS2;
            rptSubBrokerTracker.Parameters["CCOMPANYADDRESS3"].Value = oParameterCompany.CADDRESS3;
            rptSubBrokerTracker.Parameters["CCOMPANYADDRESS4"].Value = oParameterCompany.CCOMPANYCITYSTATEPIN;
            rptSubBrokerTracker.Parameters["CCOMPANYPAD"].Value = oParameterCompany.CCOMPANYNAME.ToUpper();
            rptSubBrokerTracker.Parameters["CCOMPANY"].Value = oParameterCompany.CCOMPANYNAME;
            // Adds each non-empty trimmed field with its label. For example, phone "123" and
            // e-mail "x@y" with no fax or website give "Phone No: 123; E-Mail:x@y; ".
            rptSubBrokerTracker.Parameters["CCOMPANYCONTACTDETAILS"].Value =
            (!(oParameterCompany.CTELEPHONE.Trim() == "") ? "Phone No: " + oParameterCompany.CTELEPHONE.Trim() + "; " : "") +
            (!(oParameterCompany.CFAX.Trim() == "") ? "; Fax No:" + oParameterCompany.CFAX.Trim() + "; " : "") +
            (!(oParameterCompany.CEMAIL.Trim() == "") ? "E-Mail:" + oParameterCompany.CEMAIL.Trim() + "; " : "") +
            (!(oParameterCompany.CWEBSITE.Trim() == "") ? "Web Site:" + oParameterCompany.CWEBSITE.Trim() : "");
            // The title parameter carries the from date as dd/MM/yyyy, and CTODATE below carries
            // the to date.
            rptSubBrokerTracker.Parameters["CREPORTTITLE"].Value = _ReportData.DFROMDATE.ToString("dd/MM/yyyy");
            // Falls back to "BO ID" when the company's CPrePrinted setting is blank or whitespace.
            rptSubBrokerTracker.Parameters["CREPORTSUBTITLE"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "BO ID" : Company.Parameters.CPrePrinted;
            rptSubBrokerTracker.Parameters["CREPORTDETAILS"].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
            // For example, PAN "ABC" with an empty CIN gives "Permanant Account No.(PAN): ABC; ".
            rptSubBrokerTracker.Parameters["CCOMPANYFOOTER"].Value =
           (!(oParameterCompany.CITPANNUMBER.Trim() == "")
                ? "Permanant Account No.(PAN): " + oParameterCompany.CITPANNUMBER.Trim() + "; "
                : "") +
           (!(oParameterCompany.CCIN.Trim() == "") ? "CIN:" + oParameterCompany.CCIN.Trim() : "");
            // The PRN line appears only when the date string is non-empty and not "01/01/5000"; in
            // either of those cases it is an empty string.
            rptSubBrokerTracker.Parameters["CPRN"].Value =
                      ((oParameterCompany.DSTREGDDATE.Date.GetString().Trim() != string.Empty) &&
                      ((oParameterCompany.DSTREGDDATE.Date.GetString().Trim() != "01/01/5000")))
                      ? "PRN: " + oParameterCompany.DSTREGDDATE.Date.GetString().Trim() :
                      string.Empty;
            rptSubBrokerTracker.Parameters["CTODATE"].Value = _ReportData.DTODATE.ToString("dd/MM/yyyy");
            rptSubBrokerTracker.Parameters["CompanyTopHeight"].Value = Company.Parameters.NReportTop;
            rptSubBrokerTracker.Parameters["NSORTORDER"].Value = _ReportData.NSORTORDER;
            // The whole criteria object is also handed to the report under the shared
            // display-parameter name.
            rptSubBrokerTracker.Parameters[BelmeRa.BLL.Constants.CommonConstants.ReportDisplayParam].Value = _ReportData;

            oReportModel = new ReportModel(rptSubBrokerTracker, _ReportData.REPORTOUTPUTTYPE, Output, this);

            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                AddTabItem(oReportModel, "Report [" + (++iTabCounter));
                IsLoading = false;

            }
            Output = null;
        }

        #endregion

        #region Object helpers

        private void fillCompany()
        {
            // Single throws if no company, or more than one, has the selected firm number.
            oParameterCompany = Data.Companies.Single(p => p.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(oParameterCompany);

            // Name and financial year come from Company.Current, not from the company looked up
            // above.
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Run date and time are printed only when CPrintRunDate is exactly "C".
            _ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "C" ? true : false;
        }

        void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Ignores empty new values and every property other than Output; Screen output makes
            // _ReportFamily read-only, and any other output makes it editable.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
                if (e.Property == PropertyName.Output)
                {
                    _ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                    {
                        _ReportFamily.IsEditable = false;
                    }
                    else
                    {
                        _ReportFamily.IsEditable = true;
                    }
                }
        }
        #endregion

        private void _MISReportSrvClient_GetDataForSubbrokertrackerCompleted(object sender, GetDataForSubbrokertrackerCompletedEventArgs e)
        {

            // Loading is cleared before any branch runs, including the DOS path that still waits
            // for the user.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Result rows are taken from slot 0 of the container; when deserialization yields
            // null, nothing further happens.
            var objContainer = e.Result.DeSerialize<ListContainer>();
            Stream oStream = null;
            if (objContainer != null)
            {
                var oResult = objContainer.GetSourceOfType<List<ReportSubbrokertrackerSC>>(0);
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.DOS)
                {
                    // The file is written only after the confirmation closes; a null DialogResult
                    // counts as yes.
                    MessagePopUpDismissed = (send, Args) =>
                    {
                        MyMessageHelper.Closed -= MessagePopUpDismissed;
                        MessagePopUpDismissed = null;
                        if (MyMessageHelper.DialogResult ?? true)
                        {
                            // Offers CFILENAME as the default name with a text filter. On OK the
                            // stream is opened and RptSubBrokerTrackerDOS, sized by the row count,
                            // writes the rows to it.
                            var oFile = new SaveFileDialog { FileName = _ReportData.CFILENAME };
                            oFile.Filter = "TXT Document|*.txt";
                            bool? oDialogResult = oFile.ShowDialog();
                            if (oDialogResult.HasValue)
                            {
                                if (oDialogResult.Value)
                                {
                                    oFile.DefaultExt = ".txt";
                                    oStream = oFile.OpenFile();

                                    var oTrackerDOS = new RptSubBrokerTrackerDOS(oResult.Count, this);
                                    oTrackerDOS.PrintDOSFile(oResult, oStream, _ReportData);
                                }
                                else
                                {
                                    oStream = null;
                                    IsLoading = false;
                                }
                            }
                            else
                            {
                                oStream = null;
                                IsLoading = false;
                            }
                        }
                        else
                        {
                            IsLoading = false;
                        }
                    };
                    MyMessageHelper.Closed += MessagePopUpDismissed;
                    MyMessageHelper.ShowConfirmation("Are you sure you want to create DOS file ?");
                }
                else
                {
                    string CFilterValue = string.Empty;
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.BatchMail)
                    {
                        // The format puts two spaces before ".pdf". For example, CFILENAME "SB" on
                        // 5 March 2024 gives "SB_05-03-2024  .pdf".
                        string CFilepath = string.Format("{0}_{1:dd-MM-yyyy  }.pdf", _ReportData.CFILENAME, DateTime.Now);
                        var opath = new SaveFileDialog { FileName = CFilepath };
                        if (opath.ShowDialog() == true)
                        {
                            // The folder of the path chosen in the dialog is created if it is
                            // missing. fPreview then gets that folder together with the generated
                            // name, not the name typed in the dialog; cancelling skips the report.
                            string CFolderPath = System.IO.Path.GetDirectoryName(opath.FileName);
                            if ((System.IO.Directory.Exists(CFolderPath)) == false)
                            {
                                DirectoryInfo dir = Directory.CreateDirectory(CFolderPath);
                                CFilterValue = CFolderPath;
                            }
                            else
                            {
                                CFilterValue = CFolderPath;
                            }
                            fPreview(oResult, CFilterValue, CFilepath);
                        }
                    }
                    else
                    {
                        fPreview(oResult, null, null);
                    }

                }
            }

        }

        #region IDisposable Members
        /// <summary>
        /// Aborts the proxy and detaches both event handlers before clearing the references, so the
        /// control is unusable after this call.
        /// </summary>
        public void Dispose()
        {
            if (oMISReportSrv != null)
            {
                oMISReportSrv.Abort();
                oMISReportSrv.GetDataForSubbrokertrackerCompleted -= new EventHandler<GetDataForSubbrokertrackerCompletedEventArgs>(_MISReportSrvClient_GetDataForSubbrokertrackerCompleted);
                oMISReportSrv = null;
            }
            _retReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            _ReportData = null;
            _ReportFamily = null;
            objScreenMessage = null;
            _retReportCriteria = null;
        }

        public string GetTitle()
        {
            // Setting TabHeader is a side effect of asking for the title.
            TabHeader = "Sub Broker Brokerage Tracker";
            return "Sub Broker Brokerage Tracker";
        }

        #endregion

        #region IBaseControl Implementation

        /// <summary>
        /// This screen has no CRUD toolbar, back stage or Excel parameters, so these members return
        /// null and IntializeCRUD does nothing.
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

        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies get initial focus on the branch selector, and the rest get it
                // on the branch account field.
                if (Company.IsMultiDP)
                    return _retReportCriteria._BranchSelect;
                else
                    return _retReportCriteria._BranchAccount;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
