/*
 * Builds and runs one screen for SMS and email delivery-status reports. The layout, the service
 * row type, the printed report and the print-file writer all follow the window type fixed at
 * construction. The constructor wires the host's Screen, Preview and Print callbacks and asks the
 * service for the combo-box lists. Preview and Print both copy the control choices into the shared
 * parameter object and then request report data asynchronously. When the data arrives, the
 * completion handler either writes a print file after a save dialog or passes the list to
 * printFile, which must run after FillEmail_SMSDetails because it reads the company record that
 * method sets. A slider check box switches between client-range criteria and a hand-picked client
 * list, and it asks before discarding anything already entered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Report;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.PrintFile;
using System.ServiceModel;
using BelmeRa.Report.Helper;
using System.IO;
using AppControls;
using BelmeRa.MISReportRef;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Editors;
using BelmeRa.Report.Rpt.MISReports;
using DevExpress.Xpf.Core;
using BelmeRa.MISReports.DOSFile;
using BelmeRa.Model.MISReports;
using BelmeRa.Report.Controls;
using Microsoft.Win32;

namespace BelmeRa.MISReports
{
    public partial class SMSEmailStatusReport : BaseControl, IBaseControl
    {
        #region Variable
        /// <summary>
        /// Set once in the constructor. CriteriaChange and GetTitle branch on it, and the data
        /// completion handler uses it for the client window and the copy in
        /// ReportData.CurrWindowType for the others.
        /// </summary>
        private WindowType _CurrWindowType;
        /// <summary>
        /// One service client carries both the combo-list request and the report-data request. The
        /// data completion handler stays attached for the control's life, so every Preview or Print
        /// run reuses it.
        /// </summary>
        private MISReportSrvClient pmsSrvClient;
        /// <summary>
        /// Filled by FillEmail_SMSDetails and read by printFile for the contact and registration
        /// lines, so printFile relies on that method having run for the same request.
        /// </summary>
        private CompanySC currCompany;
        private ReportParameters reportParameters;
        /// <summary>
        /// Grows by one for each preview tab, so successive tab titles end in 1, 2, 3 and so on.
        /// </summary>
        private int PrintCounter = 0;
        /// <summary>
        /// Stays null until the slider's Loaded event fires, which is why code outside the slider
        /// handlers checks it for null.
        /// </summary>
        private CheckEdit chkSlider;
        /// <summary>
        /// Kept in a field so the lambda stored in it can remove itself from MyMessageHelper.Closed
        /// after the first close.
        /// </summary>
        private EventHandler handler;
        #endregion
        #region Constructor
        /// <summary>
        /// The order of steps matters. The data completion handler is attached before any request
        /// can be sent, and ReportData is set before the callbacks and CriteriaChange read it. The
        /// list request goes out last, with IsLoading raised until its reply arrives.
        /// </summary>
        public SMSEmailStatusReport(WindowType vCurrWindowType)
        {
            InitializeComponent();
            _CurrWindowType = vCurrWindowType;

            pmsSrvClient = ServiceFactory.GetMISReportSrvClient();

            pmsSrvClient.GetDataForSMSEmailReportCompleted += _MISReportSrvClient_GetDataForSMSEmailReportCompleted;

            // The starting parameters cover the current company's period from its start date to
            // its end date, for the firm current at start-up, with the NONE option on.
            ReportData = new ReportSMSEmailStatusParamSC() { NONE = true, CurrWindowType = vCurrWindowType, NFIRMNUMBER = Company.CurrentFirmNumber,
                FinancialYear=Company.Current.CFINANCIALYEAR,DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE};

            // The Screen callback opens another copy of this screen in a new tab. It gets a clone
            // of the current parameters, so edits there do not change this screen's object. It
            // reuses the combo lists already loaded here rather than requesting them again.
            importControl.Screen = () =>
            {
                SMSEmailStatusReportScreen pms = new SMSEmailStatusReportScreen(this.ReportData.Clone() as ReportSMSEmailStatusParamSC);
                pms.cmbboxCode.ItemsSource = this.cmbboxCode.ItemsSource;
                pms.cmbboxCodedelivermode.ItemsSource = this.cmbboxCodedelivermode.ItemsSource;
                // The SMS window gets the Import title and every other window the Export title.
                // GetTitle decides the other way round, keying on the client window.
                string Title = _CurrWindowType != WindowType.SMSSTATUSREPORT_SMS ? "SMS/Email Status Export" : "SMS/Email Status Import";
                AddTabItem(pms, Title);
                return true;
            };

            importControl.Preview = Preview;
            // Print checks the bound validation first, then the client range, then, in client-list
            // mode, that at least one client was picked. Any failure returns false without calling
            // the service. The From/To date check that Preview makes is not made here.
            importControl.Print = () =>
            {
                if (MyValidationHelper.IsValid(this))
                {
                    if (reportParameter())
                    {
                        if (ReportData.UDS)
                        {
                            // Besides returning the count used for this check,
                            // FillUDSClientCriteria writes the picked clients into
                            // ReportData.UDSClients.
                            int count = FillUDSClientCriteria();
                            if (count <= 0)
                            {
                                ShowInformation("Please select at least one client.");
                                return false;
                            }
                        }
                        else
                        {
                            // Range mode clears any client list left from an earlier client-list
                            // run, so it is not sent with this request.
                            ReportData.UDSClients = string.Empty;
                        }
                        FillEmail_SMSDetails();
                        // This only starts the request; the report is built later in the
                        // completion handler. Print therefore returns true as soon as the request
                        // has been sent.
                        GetDataForSMSEmailReport();
                    }
                    else
                        return false;
                }
                else
                {
                    ShowValidationError();
                    return false;
                }
                return true;
            };

            // CriteriaChange sets the report types and visible criteria for the window type, and
            // import then sets the client-list grid's columns.
            CriteriaChange();
            import();
            base.IsLoading = true;

            pmsSrvClient.GetListForDPSMSSTATUSCompleted += _MISReportSrvClient_GetListForDPSMSSTATUSCompleted;
            // The firm number is taken from the DP combo in the selection control. The reply fills
            // the status and delivery-mode combos.
            pmsSrvClient.GetListForDPSMSSTATUSAsync(reportselection.dpComboEdit.SelectedFirmNumber);
        }

        /// <summary>
        /// Returns the number of picked clients. When there is at least one, it stores them in
        /// ReportData.UDSClients as "UDSCLIENTS:" followed by their client BO ids joined with the
        /// report separator. For ids A1 and B2 the value is "UDSCLIENTS:A1", the separator, then
        /// "B2". With an empty list it returns 0 and leaves UDSClients as it was; outside
        /// client-list mode it returns 0 without touching anything.
        /// </summary>
        private int FillUDSClientCriteria()
        {
            if (ReportData.UDS)
            {
                if (uds.UDSClientCollection.Count > 0)
                {
                    // The ids keep the order of the grid's collection, and no duplicates are
                    // removed.
                    ReportData.UDSClients = string.Format("UDSCLIENTS:{0}", string.Join(BelmeRa.Report.ReportConstants.UDSSEPERATOR, uds.UDSClientCollection.Select(c => c.cClientBoId).ToArray()));
                }
                return uds.UDSClientCollection.Count;
            }
            else
                return 0;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Stored as the DataContext, so the screen's bindings read and write the same object that
        /// is sent to the service. The getter returns null if the DataContext holds any other type.
        /// </summary>
        public ReportSMSEmailStatusParamSC ReportData
        {
            get
            {
                return this.DataContext as ReportSMSEmailStatusParamSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        #endregion

        #region Functions
        /// <summary>
        /// Rejects a To Date earlier than the From Date, while equal dates pass. It then validates
        /// and sends the request, without the client-range or client-list checks that Print makes.
        /// The value returned is the validation result read a second time, after the request has
        /// already been sent.
        /// </summary>
        public bool Preview()
        {
            if (DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
            {
                ShowInformation("To Date should not be less than From Date.");
                return false;
            }
            if (MyValidationHelper.IsValid(this))
            {
                base.IsLoading = true;
                FillEmail_SMSDetails();
                GetDataForSMSEmailReport();
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return MyValidationHelper.IsValid(this);
        }

        /// <summary>
        /// Sends ReportData as it stands, and the reply is handled by the completion handler
        /// attached in the constructor. Only an IOException raised while sending is caught and
        /// shown; any other exception reaches the caller.
        /// </summary>
        private void GetDataForSMSEmailReport()
        {
            try
            {
                base.IsLoading = true;
                pmsSrvClient.GetDataForSMSEmailReportAsync(ReportData);
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message, null).Show();
            }
        }

        /// <summary>
        /// Copies the control choices and company details into ReportData just before a request.
        /// The delivery modes become a comma-separated list of the selected items' value members,
        /// with no trailing comma.
        /// </summary>
        private void FillEmail_SMSDetails()
        {
            ReportData.nsmsoutputtype = null;
            // When the first selected item reads "All", nsmsoutputtype stays null even if other
            // items are selected too.
            if (((cmbboxCodedelivermode.SelectedItems[0].ToString() != "All")))
            {
                int i = 0;
                foreach (ComboBoxData comboBoxData in cmbboxCodedelivermode.SelectedItems)
                {
                    // The counter tells the last selected item apart, so the comma goes only
                    // between values. For values 1, 3 and 4 the loop builds "1,", then "1,3,",
                    // then "1,3,4".
                    i++;
                    if (i != cmbboxCodedelivermode.SelectedItems.Count)
                    {
                        ReportData.nsmsoutputtype = ReportData.nsmsoutputtype + comboBoxData.NValueMember.ToString() + ",";
                    }
                    else
                    {
                        ReportData.nsmsoutputtype = ReportData.nsmsoutputtype + comboBoxData.NValueMember.ToString();
                    }
                }
            }

            // Single needs exactly one company with the chosen firm number and throws otherwise.
            // The found company supplies the address fields through SetCompany, while the company
            // name and financial year come from Company.Current.
            currCompany = Data.Companies.Single(c => c.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(currCompany);
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // The run-date flag is on only when the company's CPrintRunDate parameter equals "R";
            // any other value, including blank, turns it off.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "R" ? true : false;

            // For branch reports, CCLIENTSTATUS picks the branch ("B") or family ("F") layout in
            // both printFile and the completion handler. It starts as "B", and the Free box is
            // tested last, so when both boxes are checked the result is "F".
            if (ReportData.CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_BR)
            {
                ReportData.CCLIENTSTATUS= "B";
                if (checkBoxAll.IsChecked == true)
                {
                    ReportData.CCLIENTSTATUS = "B";

                }
                if (checkBoxFree.IsChecked == true)
                {
                    ReportData.CCLIENTSTATUS = "F";

                }
            }
           
        }

        /// <summary>
        /// Builds the printed report for the current window type and wraps it in a ReportModel
        /// together with the output type and the data list. path and fileName are filled only for
        /// File output, where they carry the chosen folder and the timestamped base name; for every
        /// other output both are null. Each report class receives the same company header values,
        /// but under its own parameter names for the path, file name, run-date flag, top value and
        /// whole parameter object.
        /// </summary>
        private void printFile(object obj, string path = null, string fileName = null)
        {
            ReportModel reportmodel = null;

            WindowType currWindow = ReportData.CurrWindowType;
            switch (currWindow)
            {
                // Client report: path, file name and run-date flag go in as lblBranch,
                // paramExportName and IsByClient. The branch name comes from ReportData.
                case WindowType.SMSEMAILSTATUSREPORT_CLIENT:

                    {
                        RptEmailStatus rpt = new RptEmailStatus();


                        var xtraReport = new RptEmailStatus();
                        xtraReport.Parameters["BranchCodeName"].Value = ReportData.CBRANCHNAME;


                        xtraReport.Parameters["lblBranch"].Value = path;
                        xtraReport.Parameters["paramExportName"].Value = fileName;
                        xtraReport.Parameters[RptEmailStatus.ParamName.IsByClient].Value = ReportData.bRunDateRunTime;




                        xtraReport.Parameters["CompanyAddress1"].Value = ReportData.CADDRESS1;
                        xtraReport.Parameters["CompanyAddress2"].Value = ReportData.CADDRESS2;
                        xtraReport.Parameters["CompanyAddress3"].Value = ReportData.CADDRESS3;
                        xtraReport.Parameters["CompanyCityStatePin"].Value = ReportData.CCOMPANYCITYSTATEPIN;
                        xtraReport.Parameters["CompanyName"].Value = ReportData.CCOMPANYNAME;
                        // The contact line joins only the non-blank fields, each trimmed, and
                        // every field after the first is led by four spaces. With only telephone
                        // and website set, it reads "Tel: " plus the telephone, four spaces, then
                        // "Website: " plus the website.
                        xtraReport.Parameters["CompanyContactDetails"].Value = ((currCompany.CTELEPHONE.Trim() != "") ? "Tel: " + currCompany.CTELEPHONE.Trim() : "")
                                                                             + ((currCompany.CFAX.Trim() != "") ? "    Fax: " + currCompany.CFAX.Trim() : "")
                                                                             + ((currCompany.CEMAIL.Trim() != "") ? "    Email: " + currCompany.CEMAIL.Trim() : "")
                                                                             + ((currCompany.CWEBSITE.Trim() != "") ? "    Website: " + currCompany.CWEBSITE.Trim() : "");
                        // Dates are formatted as day, abbreviated month name and four-digit year
                        // separated by slashes. The month name follows the current culture.
                        xtraReport.Parameters["strfromDate"].Value = ReportData.DFROMDATE.ToString("dd/MMM/yyyy");

                        // A blank or whitespace pre-printed setting is sent as a single space, not
                        // as an empty string.
                        xtraReport.Parameters["sPrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? " " : Company.Parameters.CPrePrinted);
                        // The registration line concatenates four parts with no extra separators.
                        // The PAN part and the CIN part appear only when present, each followed by
                        // five spaces. Next comes the trimmed CSTREGNUMBER as is, and last "
                        // Dated:" with the registration date, unless GetString turns that date
                        // into an empty string.
                        xtraReport.Parameters["strCompanyDetails"].Value = string.Format("{0}{1}{2}{3}",
                            (currCompany.CITPANNUMBER.Trim() != "") ? " IT PAN.No: " + currCompany.CITPANNUMBER.Trim() + "     " : "",
                            (currCompany.CCIN.Trim() != "") ? " CIN.No: " + currCompany.CCIN.Trim() + "     " : "",
                            currCompany.CSTREGNUMBER.Trim(),
                            (currCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty) ? string.Empty :
                            @" Dated:" + currCompany.DSTREGDDATE.Date.GetString().Trim());

                        xtraReport.Parameters["strtoDate"].Value = ReportData.DTODATE.ToString("dd/MMM/yyyy");
                        xtraReport.Parameters["ReportType"].Value = ReportData.REPORTOUTPUTTYPE.ToString();

                        // The client report receives the company's NReportTop value under its
                        // IsCompanyCodeAll parameter name.
                        xtraReport.Parameters[RptEmailStatus.ParamName.IsCompanyCodeAll].Value = Company.Parameters.NReportTop;
                        xtraReport.Parameters["NSORTORDER"].Value = this.ReportData.NSORTORDER;
                        // The whole parameter object goes to the report as its ReportParamObj, alongside
                        // the individual values above.
                        xtraReport.Parameters[RptEmailStatus.ParamName.ReportParamObj].Value = this.ReportData;
                        // The same ReportData object is passed by reference, so later changes to
                        // it are visible to this report model.
                        reportmodel = new ReportModel(xtraReport, ReportData.REPORTOUTPUTTYPE, obj, this);
                    }

                    break;
                // Branch reports split on the choice stored by FillEmail_SMSDetails: "B" builds
                // the branch layout and any other value the family layout. Both layouts set
                // BranchCodeName to the literal "B", not to the branch name.
                case WindowType.SMSEMAILSTATUSREPORT_BR:
                    if (ReportData.CCLIENTSTATUS == "B")
                    {
                        RptEmailStatusBr rpt = new RptEmailStatusBr();
                        {


                            var xtraReport = new RptEmailStatusBr();
                            xtraReport.Parameters["BranchCodeName"].Value = "B";


                            // The branch layout takes path, file name and run-date flag as
                            // ReportPath, FileName and bRunDateRunTime. It takes the top value as
                            // nReportTop and the parameter object as ModelData.
                            xtraReport.Parameters["ReportPath"].Value = path;
                            xtraReport.Parameters["FileName"].Value = fileName;
                            xtraReport.Parameters["bRunDateRunTime"].Value = ReportData.bRunDateRunTime;




                            xtraReport.Parameters["CompanyAddress1"].Value = ReportData.CADDRESS1;
                            xtraReport.Parameters["CompanyAddress2"].Value = ReportData.CADDRESS2;
                            xtraReport.Parameters["CompanyAddress3"].Value = ReportData.CADDRESS3;
                            xtraReport.Parameters["CompanyCityStatePin"].Value = ReportData.CCOMPANYCITYSTATEPIN;
                            xtraReport.Parameters["CompanyName"].Value = ReportData.CCOMPANYNAME;
                            xtraReport.Parameters["CompanyContactDetails"].Value = ((currCompany.CTELEPHONE.Trim() != "") ? "Tel: " + currCompany.CTELEPHONE.Trim() : "")
                                                                                 + ((currCompany.CFAX.Trim() != "") ? "    Fax: " + currCompany.CFAX.Trim() : "")
                                                                                 + ((currCompany.CEMAIL.Trim() != "") ? "    Email: " + currCompany.CEMAIL.Trim() : "")
                                                                                 + ((currCompany.CWEBSITE.Trim() != "") ? "    Website: " + currCompany.CWEBSITE.Trim() : "");
                            xtraReport.Parameters["strfromDate"].Value = ReportData.DFROMDATE.ToString("dd/MMM/yyyy");

                            xtraReport.Parameters["sPrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? " " : Company.Parameters.CPrePrinted);
                            xtraReport.Parameters["strCompanyDetails"].Value = string.Format("{0}{1}{2}{3}",
                                (currCompany.CITPANNUMBER.Trim() != "") ? " IT PAN.No: " + currCompany.CITPANNUMBER.Trim() + "     " : "",
                                (currCompany.CCIN.Trim() != "") ? " CIN.No: " + currCompany.CCIN.Trim() + "     " : "",
                                currCompany.CSTREGNUMBER.Trim(),
                                (currCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty) ? string.Empty :
                                @" Dated:" + currCompany.DSTREGDDATE.Date.GetString().Trim());

                            xtraReport.Parameters["strtoDate"].Value = ReportData.DTODATE.ToString("dd/MMM/yyyy");
                            xtraReport.Parameters["ReportType"].Value = ReportData.REPORTOUTPUTTYPE.ToString();

                            xtraReport.Parameters["nReportTop"].Value = Company.Parameters.NReportTop;
                            xtraReport.Parameters["NSORTORDER"].Value = this.ReportData.NSORTORDER;
                            xtraReport.Parameters["ModelData"].Value = this.ReportData;
                            reportmodel = new ReportModel(xtraReport, ReportData.REPORTOUTPUTTYPE, obj, this);

                        }
                    }
                    else
                    {
                        RptEmailStatusFm rpt = new RptEmailStatusFm();
                        {


                            var xtraReport = new RptEmailStatusFm();
                            xtraReport.Parameters["BranchCodeName"].Value = "B";


                            // The family layout uses the same path and file-name parameters as the
                            // branch layout. It takes the top value as ReportHeaderHeight and the
                            // parameter object as reportParam.
                            xtraReport.Parameters["ReportPath"].Value = path;
                            xtraReport.Parameters["FileName"].Value = fileName;
                            xtraReport.Parameters["bRunDateRunTime"].Value = ReportData.bRunDateRunTime;




                            xtraReport.Parameters["CompanyAddress1"].Value = ReportData.CADDRESS1;
                            xtraReport.Parameters["CompanyAddress2"].Value = ReportData.CADDRESS2;
                            xtraReport.Parameters["CompanyAddress3"].Value = ReportData.CADDRESS3;
                            xtraReport.Parameters["CompanyCityStatePin"].Value = ReportData.CCOMPANYCITYSTATEPIN;
                            xtraReport.Parameters["CompanyName"].Value = ReportData.CCOMPANYNAME;
                            xtraReport.Parameters["CompanyContactDetails"].Value = ((currCompany.CTELEPHONE.Trim() != "") ? "Tel: " + currCompany.CTELEPHONE.Trim() : "")
                                                                                 + ((currCompany.CFAX.Trim() != "") ? "    Fax: " + currCompany.CFAX.Trim() : "")
                                                                                 + ((currCompany.CEMAIL.Trim() != "") ? "    Email: " + currCompany.CEMAIL.Trim() : "")
                                                                                 + ((currCompany.CWEBSITE.Trim() != "") ? "    Website: " + currCompany.CWEBSITE.Trim() : "");
                            xtraReport.Parameters["strfromDate"].Value = ReportData.DFROMDATE.ToString("dd/MMM/yyyy");

                            xtraReport.Parameters["sPrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? " " : Company.Parameters.CPrePrinted);
                            xtraReport.Parameters["strCompanyDetails"].Value = string.Format("{0}{1}{2}{3}",
                                (currCompany.CITPANNUMBER.Trim() != "") ? " IT PAN.No: " + currCompany.CITPANNUMBER.Trim() + "     " : "",
                                (currCompany.CCIN.Trim() != "") ? " CIN.No: " + currCompany.CCIN.Trim() + "     " : "",
                                currCompany.CSTREGNUMBER.Trim(),
                                (currCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty) ? string.Empty :
                                @" Dated:" + currCompany.DSTREGDDATE.Date.GetString().Trim());

                            xtraReport.Parameters["strtoDate"].Value = ReportData.DTODATE.ToString("dd/MMM/yyyy");
                            xtraReport.Parameters["ReportType"].Value = ReportData.REPORTOUTPUTTYPE.ToString();

                            xtraReport.Parameters["ReportHeaderHeight"].Value = Company.Parameters.NReportTop;
                            xtraReport.Parameters["NSORTORDER"].Value = this.ReportData.NSORTORDER;
                            xtraReport.Parameters["reportParam"].Value = this.ReportData;
                           
                            reportmodel = new ReportModel(xtraReport, ReportData.REPORTOUTPUTTYPE, obj, this);
                        }
                    }
                    break;

                // SMS report: path, file name and run-date flag go in as MERGEPATH, PDFMERGENAME
                // and SHOWLETTERHEAD. The company name goes under COMPANYNAME, the top value under
                // TOPMARGIN and the parameter object under Param.
                case WindowType.SMSSTATUSREPORT_SMS:

                    {
                        var xtraReport = new RptSMSStatus();
                        xtraReport.Parameters["BranchCodeName"].Value = ReportData.CBRANCHNAME;
                        xtraReport.Parameters["MERGEPATH"].Value = path;
                        xtraReport.Parameters["PDFMERGENAME"].Value = fileName;
                        xtraReport.Parameters["SHOWLETTERHEAD"].Value = ReportData.bRunDateRunTime;




                        xtraReport.Parameters["CompanyAddress1"].Value = ReportData.CADDRESS1;
                        xtraReport.Parameters["CompanyAddress2"].Value = ReportData.CADDRESS2;
                        xtraReport.Parameters["CompanyAddress3"].Value = ReportData.CADDRESS3;
                        xtraReport.Parameters["CompanyCityStatePin"].Value = ReportData.CCOMPANYCITYSTATEPIN;
                        xtraReport.Parameters["COMPANYNAME"].Value = ReportData.CCOMPANYNAME;
                        xtraReport.Parameters["CompanyContactDetails"].Value = ((currCompany.CTELEPHONE.Trim() != "") ? "Tel: " + currCompany.CTELEPHONE.Trim() : "")
                                                                             + ((currCompany.CFAX.Trim() != "") ? "    Fax: " + currCompany.CFAX.Trim() : "")
                                                                             + ((currCompany.CEMAIL.Trim() != "") ? "    Email: " + currCompany.CEMAIL.Trim() : "")
                                                                             + ((currCompany.CWEBSITE.Trim() != "") ? "    Website: " + currCompany.CWEBSITE.Trim() : "");
                        xtraReport.Parameters["strfromDate"].Value = ReportData.DFROMDATE.ToString("dd/MMM/yyyy");

                        xtraReport.Parameters["sPrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? " " : Company.Parameters.CPrePrinted);
                        xtraReport.Parameters["strCompanyDetails"].Value = string.Format("{0}{1}{2}{3}",
                            (currCompany.CITPANNUMBER.Trim() != "") ? " IT PAN.No: " + currCompany.CITPANNUMBER.Trim() + "     " : "",
                            (currCompany.CCIN.Trim() != "") ? " CIN.No: " + currCompany.CCIN.Trim() + "     " : "",
                            currCompany.CSTREGNUMBER.Trim(),
                            (currCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty) ? string.Empty :
                            @" Dated:" + currCompany.DSTREGDDATE.Date.GetString().Trim());

                        xtraReport.Parameters["strtoDate"].Value = ReportData.DTODATE.ToString("dd/MMM/yyyy");
                        xtraReport.Parameters["ReportType"].Value = ReportData.REPORTOUTPUTTYPE.ToString();

                        xtraReport.Parameters["TOPMARGIN"].Value = Company.Parameters.NReportTop;
                        xtraReport.Parameters["NSORTORDER"].Value = this.ReportData.NSORTORDER;
                        xtraReport.Parameters["Param"].Value = this.ReportData;
                        reportmodel = new ReportModel(xtraReport, ReportData.REPORTOUTPUTTYPE, obj, this);
                    }

                    break;
                // Email report: path, file name and run-date flag go in as TempPath, BaseFileName
                // and ShowReportNavigation, and the top value as ReportHeaderHeight.
                case WindowType.SMSEMAILSTATUSREPORT_EMAIL:

                    {
                        var xtraReport = new RptEmailTranStatus();
                        xtraReport.Parameters["BranchCodeName"].Value = ReportData.CBRANCHNAME;
                        xtraReport.Parameters["TempPath"].Value = path;
                        xtraReport.Parameters["BaseFileName"].Value = fileName;
                        xtraReport.Parameters["ShowReportNavigation"].Value = ReportData.bRunDateRunTime;




                        xtraReport.Parameters["CompanyAddress1"].Value = ReportData.CADDRESS1;
                        xtraReport.Parameters["CompanyAddress2"].Value = ReportData.CADDRESS2;
                        xtraReport.Parameters["CompanyAddress3"].Value = ReportData.CADDRESS3;
                        xtraReport.Parameters["CompanyCityStatePin"].Value = ReportData.CCOMPANYCITYSTATEPIN;
                        xtraReport.Parameters["CompanyName"].Value = ReportData.CCOMPANYNAME;
                        xtraReport.Parameters["CompanyContactDetails"].Value = ((currCompany.CTELEPHONE.Trim() != "") ? "Tel: " + currCompany.CTELEPHONE.Trim() : "")
                                                                             + ((currCompany.CFAX.Trim() != "") ? "    Fax: " + currCompany.CFAX.Trim() : "")
                                                                             + ((currCompany.CEMAIL.Trim() != "") ? "    Email: " + currCompany.CEMAIL.Trim() : "")
                                                                             + ((currCompany.CWEBSITE.Trim() != "") ? "    Website: " + currCompany.CWEBSITE.Trim() : "");
                        xtraReport.Parameters["strfromDate"].Value = ReportData.DFROMDATE.ToString("dd/MMM/yyyy");

                        xtraReport.Parameters["sPrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? " " : Company.Parameters.CPrePrinted);
                        xtraReport.Parameters["strCompanyDetails"].Value = string.Format("{0}{1}{2}{3}",
                            (currCompany.CITPANNUMBER.Trim() != "") ? " IT PAN.No: " + currCompany.CITPANNUMBER.Trim() + "     " : "",
                            (currCompany.CCIN.Trim() != "") ? " CIN.No: " + currCompany.CCIN.Trim() + "     " : "",
                            currCompany.CSTREGNUMBER.Trim(),
                            (currCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty) ? string.Empty :
                            @" Dated:" + currCompany.DSTREGDDATE.Date.GetString().Trim());

                        xtraReport.Parameters["strtoDate"].Value = ReportData.DTODATE.ToString("dd/MMM/yyyy");
                        xtraReport.Parameters["ReportType"].Value = ReportData.REPORTOUTPUTTYPE.ToString();

                        xtraReport.Parameters["ReportHeaderHeight"].Value = Company.Parameters.NReportTop;
                        xtraReport.Parameters["NSORTORDER"].Value = this.ReportData.NSORTORDER;
                        // The parameter name is taken from nameof on
                        // ReportSMSEmailStatusParamSC.OReportSMSEmailStatusParamInput, so renaming
                        // that property changes the report parameter it must match.
                        xtraReport.Parameters[nameof(ReportSMSEmailStatusParamSC.OReportSMSEmailStatusParamInput)].Value = this.ReportData;
                        reportmodel = new ReportModel(xtraReport, ReportData.REPORTOUTPUTTYPE, obj, this);
                    }

                    break;
            }
            // Only Preview output adds a tab here, titled with the next PrintCounter value, and
            // IsLoading is cleared again. For other output types the method ends once the
            // ReportModel is created.
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                PrintCounter = PrintCounter + 1;
                AddTabItem(reportmodel, "Email/Sms Sent Status Report" + PrintCounter.ToString());
                IsLoading = false;
            }

        }

        /// <summary>
        /// The client range is all or nothing. Both ids blank passes and both filled passes, but
        /// one filled with the other blank shows a message and returns false. Whitespace-only
        /// counts as blank, and the client names are not checked.
        /// </summary>
        private bool reportParameter()
        {
            if (((!string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID)) && (string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID)))
                || ((!string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID)) && (string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID))))
            {
                ShowInformation("Please enter both From Client and To Client.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Field names and column headers are matched by position, so both arrays list the same
        /// three columns in the same order.
        /// </summary>
        private void import()
        {
            uds.SetFieldNames(new string[] { "CLIENTID", "BENEFICIARYNAME", "FAMILY" });
            uds.SetColumnHeaders(new string[] { "Client Id", "Beneficiary Name", "FAMILY" });
        }

        /// <summary>
        /// Each window type sets the selection control's report type, the default export file name,
        /// the client option's list type and which criteria are shown. The client and branch
        /// windows share the client report type and the family list type, while the SMS and email
        /// windows share the SMS report type and the client list type.
        /// </summary>
        private void CriteriaChange()
        {
            if (_CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_CLIENT)
            {
                reportselection.ReportType = BelmeRa.Model.ReportNames.SMSEmailStatusReport_Client;
                reportselection.DefaultFileName = "MIS_SMS_EMAIL_STATUS_REPORT";
                NewClientDetailsOption.ReportType = BelmeRa.Model.ReportNames.SMSEmailStatusReport_Client;
                NewClientDetailsOption.ControlReportType = BelmeRa.Model.ReportListType.SMSEMAILSTATUSFAMILY;
                lblmodeoftransaction.Visibility = Visibility.Collapsed;
                cmbboxCodedelivermode.Visibility = Visibility.Collapsed;
                spBRStatus.Visibility = Visibility.Collapsed;
                uds.UDSReportType = BelmeRa.Model.ReportListType.SMSEMAILSTATUSFAMILY;
            }
             // The branch window alone hides the client search and the status row and shows the
             // Branch/Family panel. Since window types are distinct, only one of these blocks
             // runs.
             if (_CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_BR)
            {
                 reportselection.ReportType = BelmeRa.Model.ReportNames.SMSEmailStatusReport_Client;
                 reportselection.DefaultFileName = "MIS_SMS_EMAIL_STATUS_REPORT";
                NewClientDetailsOption.ReportType = BelmeRa.Model.ReportNames.SMSEmailStatusReport_Client;
                NewClientDetailsOption.ControlReportType = BelmeRa.Model.ReportListType.SMSEMAILSTATUSFAMILY;
                SPCLIENTSEARCH.Visibility = Visibility.Collapsed;
                lblmodeoftransaction.Visibility = Visibility.Collapsed;
                cmbboxCodedelivermode.Visibility = Visibility.Collapsed;
                lciStatus.Visibility = Visibility.Collapsed;
                 spBRStatus.Visibility = Visibility.Visible;
                uds.UDSReportType = BelmeRa.Model.ReportListType.SMSEMAILSTATUSFAMILY;
            }
            if (_CurrWindowType == WindowType.SMSSTATUSREPORT_SMS)
            {
                reportselection.ReportType = BelmeRa.Model.ReportNames.SMSStatusReport_SMS;
                reportselection.DefaultFileName = "MIS_SMS_STATUS_REPORT";
                NewClientDetailsOption.ReportType = BelmeRa.Model.ReportNames.SMSStatusReport_SMS;
                NewClientDetailsOption.ControlReportType = BelmeRa.Model.ReportListType.SMSEMAILSTATUSCLIENT;
                uds.UDSReportType = BelmeRa.Model.ReportListType.SMSEMAILSTATUSCLIENT;
                spBRStatus.Visibility = Visibility.Collapsed;
            }
            // The email window keeps the transaction-mode controls visible but relabels them for a
            // mobile-number search.
            if (_CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_EMAIL)
            {
                reportselection.ReportType = BelmeRa.Model.ReportNames.SMSStatusReport_SMS;
                reportselection.DefaultFileName = "MIS_SMS_EMAIL_STATUS_REPORT";
                NewClientDetailsOption.ReportType = BelmeRa.Model.ReportNames.SMSStatusReport_SMS;
                NewClientDetailsOption.ControlReportType = BelmeRa.Model.ReportListType.SMSEMAILSTATUSCLIENT;
                lblmodeoftransaction.Label = "Search by Mobile Number";
                uds.UDSReportType = BelmeRa.Model.ReportListType.SMSEMAILSTATUSCLIENT;
                spBRStatus.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Turns the selection controls and the client option on or off together. NONE ends up true
        /// whichever way enabled goes. The slider is disabled for Excel output and enabled for any
        /// other output, once it has loaded.
        /// </summary>
        private void DisableClients(bool enabled)
        {
            MyControlManager.IsEnabled(this, "reportselection", enabled);

            if (enabled)
            {
                ReportData.NONE = true;
            }
            else
            {
                ReportData.NONE = true;
            }

            NewClientDetailsOption.DisableClients(enabled);

            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
            {
                if (chkSlider != null)
                    chkSlider.IsEnabled = false;
            }
            else if (chkSlider != null)
                chkSlider.IsEnabled = true;
        }

        /// <summary>
        /// Applies the slider's current state to the parameters and the screen. Both positions set
        /// NONE on and CODE and ALPHA off. Unchecked turns client-list mode off, cancels any grid
        /// edit, reloads the client-list option data and plays HideCriteria. Checked turns
        /// client-list mode on, gives the grid a fresh other-details collection, opens it for
        /// editing, clears the range criteria and plays ShowCriteria.
        /// </summary>
        private void UpOrDown()
        {
            // Does nothing before the slider has loaded.
            if (chkSlider == null) return;
            if ((bool)chkSlider.IsChecked == false)
            {
                ReportData.UDS = false;
                ReportData.NONE = true;
                ReportData.CODE = false;
                ReportData.ALPHA = false;
                uds.dgvUDSSearchView.CancelEdit();
                uds.AssignDataForUDSOption();
                (this.Resources["HideCriteria"] as Storyboard).Begin();
            }
            else
            {
                ReportData.UDS = true;
                ReportData.NONE = true;
                ReportData.CODE = false;
                ReportData.ALPHA = false;
                uds.UDSOtherDetailsCollection = new ObservableCollection<BelmeRa.Model.Masters.OtherDetailsSelectionSC>();
                uds.dgvUDSSearchView.BeginEdit();
                NewClientDetailsOption.ClearAll();
                (this.Resources["ShowCriteria"] as Storyboard).Begin();
            }
        }

        /// <summary>
        /// Runs on the slider's first load. It captures the slider, attaches its change handler and
        /// leaves it disabled until DisableClients(true) runs after a non-Excel output choice.
        /// Removing the Loaded handler stops a later reload from attaching the change handler a
        /// second time.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            chkSlider = sender as CheckEdit;
            chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            chkSlider.IsEnabled = false;
            chkSlider.Loaded -= chkSlider_Loaded;
        }

        /// <summary>
        /// Asks for confirmation before a mode switch that would discard input. If range ids or
        /// names were entered, a yes switches modes, clears ReportData and deactivates the client
        /// option, and a no puts the slider back to unchecked. If the client list has entries, a
        /// yes empties it and switches, and a no puts the slider back to checked. With nothing to
        /// lose, it switches at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A null new value is ignored with no change to either mode.
            if (e.NewValue == null) return;
            chkSlider = sender as CheckEdit;
            MyMessageBox messageBox = null;
            if (!string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID) || !string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(ReportData.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTNAME))
            {
                messageBox = MyMessageHelper.ShowConfirmation("The selected client criteria will be cleared. Do you want to continue?");
                // The answer is read when the message box closes, so the switch happens after this
                // handler has returned.
                messageBox.Closing += (c, a) =>
                {
                    if (messageBox.DialogResult.GetValueOrDefault())
                    {
                        // UpOrDown runs before ReportData.Clear, so the flags it sets are on the
                        // object Clear then works on.
                        UpOrDown();
                        ReportData.Clear();
                        NewClientDetailsOption.IsActive(false);
                    }
                    else
                    {
                        // The handler is detached while the slider is reset, so the reset does not
                        // come back here and ask again.
                        chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        chkSlider.IsChecked = false;
                        chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
            }
            else if (uds.UDSClientCollection != null)
            {

                // An empty client list needs no question, so the switch goes ahead directly.
                if (uds.UDSClientCollection.Count > 0)
                {
                    messageBox = MyMessageHelper.ShowConfirmation("The selected clients will be cleared. Do you want to continue?");
                    messageBox.Closing += (c, a) =>
                    {
                        if (messageBox.DialogResult.GetValueOrDefault())
                        {
                            ReportData.UDSClients = string.Empty;
                            uds.UDSClientCollection.Clear();
                            UpOrDown();
                        }
                        else
                        {
                            chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                            chkSlider.IsChecked = true;
                            chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                        }
                    };
                }
                else
                {
                    UpOrDown();
                }
            }
            else
            {
                UpOrDown();
            }
        }

        /// <summary>
        /// Handles only the Output criterion and ignores a null or empty new value. Choosing Excel
        /// disables the client selection and unchecks the slider, which is still subscribed to the
        /// slider change handler above. Any other output enables them again.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                switch (e.Property)
                {
                    case BelmeRa.Report.PropertyName.Output:
                        ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                        if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                        {
                            DisableClients(false);
                            if (chkSlider != null)
                            {
                                chkSlider.IsChecked = false;
                            }
                        }
                        else
                        {
                            DisableClients(true);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on each data request completion. A service error is shown and nothing is built.
        /// Otherwise the result is deserialized and the list type is chosen by window type and, for
        /// branch reports, by the Branch/Family choice sent with the request.
        /// </summary>
        void _MISReportSrvClient_GetDataForSMSEmailReportCompleted(object sender, GetDataForSMSEmailReportCompletedEventArgs e)
        {
            this.IsLoading = false;

            // Only the client, SMS and email windows set this count, which becomes the print
            // progress maximum; for branch reports it stays 0.
            int reportNumberCount = 0;
            ListContainer PMSListContainer = null;
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error);
            }
            else
            {

                // The reply is deserialized into a ListContainer. A null container ends the
                // handler without any output.
                PMSListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                object datasourcePMS = null;

                if (PMSListContainer != null)
                {
                    Stream ms = null;
                    if (_CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_CLIENT)
                    {
                        // Each list is read from position 0 of the container. The SMS and email
                        // windows both read the SMS status row type.
                        datasourcePMS = PMSListContainer.GetSourceOfType<List<ReportClientEmailStatusSC>>(0);
                        reportNumberCount = PMSListContainer.GetSourceOfType<List<ReportClientEmailStatusSC>>(0).Count;
                    }
                    else if (ReportData.CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_BR)
                    {
                        if (ReportData.CCLIENTSTATUS == "B")
                        {
                            datasourcePMS = PMSListContainer.GetSourceOfType<List<ReportBranchEmailStatusSC>>(0);
                        }
                        else
                        {
                            datasourcePMS = PMSListContainer.GetSourceOfType<List<ReportFamilyEmailStatusSC>>(0);
                        }
                        
                    }
                    else if(ReportData.CurrWindowType == WindowType.SMSSTATUSREPORT_SMS)
                    {
                        datasourcePMS = PMSListContainer.GetSourceOfType<List<ReportSMSStatusSC>>(0);
                        reportNumberCount = PMSListContainer.GetSourceOfType<List<ReportSMSStatusSC>>(0).Count;
                    }
                    else if (ReportData.CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_EMAIL)
                    {
                        datasourcePMS = PMSListContainer.GetSourceOfType<List<ReportSMSStatusSC>>(0);
                        reportNumberCount = PMSListContainer.GetSourceOfType<List<ReportSMSStatusSC>>(0).Count;
                    }

                    PrintingLetters clientReport = new PrintingLetters();
                    // Print output first asks whether to save a print file, and the rest runs in
                    // the Closed handler. That handler is attached before the question is shown,
                    // so this close is caught.
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        handler = (oo, c) =>
                        {
                            // Detaching first makes the handler run once per question. Its own
                            // answer is read from MyMessageHelper.DialogResult, and a no ends
                            // here.
                            MyMessageHelper.Closed -= handler;
                            handler = null;
                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                // The save dialog suggests the current CFILENAME and filters on
                                // .rps files. The chosen name is written back to CFILENAME, and
                                // the opened stream goes to the writer.
                                SaveFileDialog fileDialog = new SaveFileDialog() { FileName = ReportData.CFILENAME };
                                fileDialog.Filter = "All supported graphics|*.rps";
                                bool? dialogResult = fileDialog.ShowDialog();
                                if (dialogResult == true)
                                {
                                    ReportData.CFILENAME = fileDialog.FileName;
                                    fileDialog.DefaultExt = "rps";
                                    ms = fileDialog.OpenFile();
                                    // The loader tab's progress bar runs up to reportNumberCount,
                                    // which is 0 for branch reports.
                                    PrintLoader loader = new BelmeRa.Report.Controls.PrintLoader() { ProgressMaximum = reportNumberCount };
                                    AddTabItem(loader, loader.ReportTabHeader);
                                    clientReport.WritingProgress += (obj, eargs) =>
                                    {
                                        loader.ProgressValue = eargs.ProgressPercentage;
                                    };

                                    clientReport.backgroundworker.RunWorkerCompleted += (obj, eargs) => { loader.ProgressVisibility = false; };
                                    loader.PrintCompleted += (obj, eargs) =>
                                    {
                                    };
                                    // The window type and sent choice pick the DOS-file writer. Each
                                    // writer gets the opened stream, the matching list and the
                                    // parameters.
                                    if (_CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_CLIENT)
                                    {

                                        // Each writer is created with the row count and this
                                        // control, then given the stream, the typed list and the
                                        // parameters. The SMS and email windows share one writer
                                        // class.
                                        List<ReportClientEmailStatusSC> datasource = datasourcePMS as List<ReportClientEmailStatusSC>;
                                        EmailStatusReportDOSFile obj = new EmailStatusReportDOSFile(datasource.Count, this);
                                        obj.PrintDOSCFile(datasource, ms, ReportData);
                                    }
                                    if (ReportData.CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_BR )
                                    {
                                        if (ReportData.CCLIENTSTATUS == "B")
                                        {
                                            List<ReportBranchEmailStatusSC> datasource = datasourcePMS as List<ReportBranchEmailStatusSC>;
                                            EmailStatusReportDOSFile obj = new EmailStatusReportDOSFile(datasource.Count, this);
                                            obj.PrintDOSBFile(datasource, ms, ReportData);
                                        }
                                        else
                                        {
                                            List<ReportFamilyEmailStatusSC> datasource = datasourcePMS as List<ReportFamilyEmailStatusSC>;
                                            EmailStatusReportDOSFile obj = new EmailStatusReportDOSFile(datasource.Count, this);
                                            obj.PrintDOSFFile(datasource, ms, ReportData);
                                        }
                                    }

                                    if (ReportData.CurrWindowType == WindowType.SMSSTATUSREPORT_SMS)
                                    {

                                        List<ReportSMSStatusSC> datasource = datasourcePMS as List<ReportSMSStatusSC>;
                                        SMSEmailStatusReportDOSFile obj = new SMSEmailStatusReportDOSFile(datasource.Count, this);
                                        obj.PrintDOSFile(datasource, ms, ReportData);
                                    }
                                    if (ReportData.CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_EMAIL)
                                    {

                                        List<ReportSMSStatusSC> datasource = datasourcePMS as List<ReportSMSStatusSC>;
                                        SMSEmailStatusReportDOSFile obj = new SMSEmailStatusReportDOSFile(datasource.Count, this);
                                        obj.PrintDOSFile(datasource, ms, ReportData);
                                    }


                                }
                                else
                                {
                                    // Cancelling the save dialog clears the loading state without
                                    // writing anything.
                                    ms = null;
                                    this.IsLoading = false;
                                }
                            }
                        };
                        MyMessageHelper.Closed += handler;
                        MyMessageBox messagebox = MyMessageHelper.ShowConfirmation("Do you want to save the print file?");

                    }
                    else
                    {
                        string defaultFileName = string.Empty;
                        // File output asks where to put the export. The dialog suggests the
                        // timestamped name described below.
                        if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.File)
                        {
                            // The suggested name is the configured file name, an underscore and
                            // the current date and time as yyyyMMdd_HHmmss.
                            string filename = string.Format("{0}_{1}", ReportData.CFILENAME, DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                            SaveFileDialog dlg = new SaveFileDialog()
                            {
                                FileName = filename
                            };
                            bool? dialogResult = dlg.ShowDialog();
                            if (dialogResult == true)
                            {
                                // The chosen path is treated as a folder. If nothing exists there,
                                // a folder is created with that name; an existing file gives its
                                // parent folder, and an existing folder is used as it is.
                                // printFile then receives that folder with the timestamped base
                                // name, not the name typed in the dialog.
                                if (!(Directory.Exists(dlg.FileName)) && !System.IO.File.Exists(dlg.FileName))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(dlg.FileName);
                                    defaultFileName = dlg.FileName;
                                }
                                else
                                {
                                    defaultFileName = System.IO.File.Exists(dlg.FileName) ? Path.GetDirectoryName(dlg.FileName) : dlg.FileName;
                                }
                                printFile(datasourcePMS, defaultFileName, filename);
                            }
                        }
                        else
                        {
                            // Preview, Excel and any other output go to printFile with no path or
                            // file name.
                            printFile(datasourcePMS);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles only the first reply, because it detaches itself straight away. On success, the
        /// status combo gets the SMSEMAILSTATUS list and the delivery-mode combo gets the
        /// DELIVERMODE list. On error, the error is shown and both combos are left unset.
        /// </summary>
        void _MISReportSrvClient_GetListForDPSMSSTATUSCompleted(object sender, GetListForDPSMSSTATUSCompletedEventArgs e)
        {
            this.IsLoading = false;
            pmsSrvClient.GetListForDPSMSSTATUSCompleted -= _MISReportSrvClient_GetListForDPSMSSTATUSCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error);
                return;
            }
            ListContainer ListItems = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (ListItems != null)
            {
                cmbboxCode.ItemsSource = ListItems.GetSourceOfKey<ComboBoxSource>("SMSEMAILSTATUS");
                this.cmbboxCodedelivermode.ItemsSource= ListItems.GetSourceOfKey<ComboBoxSource>("DELIVERMODE");
            }

        }

 
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Aborts the service client, then drops the handlers and references this control holds so
        /// it can be released. The order follows the code: the client is aborted before its
        /// completion handler is detached.
        /// </summary>
        public void Dispose()
        {
            if (pmsSrvClient != null) pmsSrvClient.Abort();
            pmsSrvClient.GetDataForSMSEmailReportCompleted -= _MISReportSrvClient_GetDataForSMSEmailReportCompleted;
            ReportData = null;
            reportselection.EditValueChanged -= ReportCriteria_EditValueChanged;
            chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            reportselection = null;
        }

       
        #endregion

        /// <summary>
        /// The client window gets the Export title and every other window the Import title. The
        /// same text is also stored as the tab header.
        /// </summary>
        public string GetTitle()
        {
                if (_CurrWindowType == WindowType.SMSEMAILSTATUSREPORT_CLIENT)
                {
                    base.TabHeader = "SMS/Email Status Export";
                    return "SMS/Email Status Export";
                }
                else
                {
                    base.TabHeader = "SMS/Email Status Import";
                    return "SMS/Email Status Import";
                }

        }

        #region IBaseControl Members

        /// <summary>
        /// This report screen offers no CRUD toolbar, so null is returned.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// No back-stage view is offered either.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// With several DPs, the firm combo gets first focus; otherwise the From Client box does.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return reportselection.dpComboEdit;
                }
                else return reportselection.txtFromClient;
            }
        }

        #endregion

        /// <summary>
        /// No Excel parameters are supplied for this screen.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
