/*
 * Drives a WPF screen that produces demat letters for clients in one of three modes, chosen by the
 * WindowType given to the constructor: rejection, setup and closing letters. The user fills
 * criteria bound to a RptClientDematLetterParamSC data context. The Preview, Print, Word and
 * Digital buttons validate it, copy company settings into it and send it serialized to the
 * matching async call on one shared service client. Each completion handler deserializes a
 * ListContainer and, by output type, starts letter printing to a file, opens a mail-merge tab for
 * HTML, or builds DevExpress reports through LoadReport and GetReport. Client and DRN lookups
 * cache their lists in ClientDetails.ActualClients and DRNList until the DP or dates change, and
 * letter detail and footer text arrive once from GetReportmsgAsync.
 */
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.PrintFile;
using BelmeRa.Report.Rpt.MainReports.Letters;
using BelmeRa.Report.ReportConfiguration.Letters;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Control = System.Windows.Controls.Control;

namespace BelmeRa.Report.Type.Letters
{
    public partial class RptClientDematSetupAndRejectionLetter : BaseControl, IBaseControl
    {
        #region Global Variables

        /// <summary>
        /// Company record that ReportParameter matches by firm number. GetReport reads its address,
        /// contact, PAN, CIN and registration date, so ReportParameter must have run before any
        /// report is built.
        /// </summary>
        private CompanySC vCurrentCompanyCurrentCompanySc;
        private int nPrint = 0;
        private ReportParameters vReportParameters = null;
        /// <summary>
        /// Service client created in SetServiceChannel. Every data, client and DRN request in this
        /// class goes through it, and its completed events bring the results back to the handlers
        /// below.
        /// </summary>
        private MainReportRef.MainReportSrvClient portalClient;
        /// <summary>
        /// Response list that a configuration class builds in the data completion handlers.
        /// LoadReport walks it entry by entry, and GetReport passes the whole list into each
        /// ReportModel.
        /// </summary>
        private List<ReportServiceResponse> vReportServiceResponse = null;
        /// <summary>
        /// Clients last filtered for the UDS grid in SingleClient. Deleting a grid row clears
        /// Metadata on matching entries, and a non-empty list makes the normal/advanced slider ask
        /// for confirmation before it switches.
        /// </summary>
        private List<SelectedClientSC> vUDSClients = null;
        /// <summary>
        /// Running count of preview tabs, appended to the preview header so successive previews get
        /// distinct titles ending in 1, 2, 3 and so on.
        /// </summary>
        private int noPreview = 0;
        /// <summary>
        /// Normal/advanced selection check editor, captured by chkSlider_Loaded or by its change
        /// handler. It stays null until then, which ArrangeSliderStatus checks before reading it.
        /// </summary>
        private CheckEdit chkSlider;
        private WindowType vWindowType;
        private DateTime vFromDate;
        private DateTime vToDate;
        /// <summary>
        /// Holds whichever handler is currently attached to MyMessageHelper.Closed so that handler
        /// can detach itself. Each new confirmation overwrites the reference, so only the most
        /// recent pending dialog can unhook itself correctly.
        /// </summary>
        private EventHandler MessageClosedHandler;
        /// <summary>
        /// Signatory data from the last data reply. GetReport copies it into AuthorisedSignatory
        /// and PrintSignature only when it is not null.
        /// </summary>
        private PrintAuthoriseSignNameSC PrintParamData;
        public List<SelectedClientSC> FilteredClients { get; set; }
        /// <summary>
        /// DRN list cached after a search-button lookup. ReportCriteria_EditValueChanged clears it
        /// when the DP or dates change, so the next lookup goes back to the service with the new
        /// range.
        /// </summary>
        public List<RptDRNSingleSC> DRNList { get; set; }
        /// <summary>
        /// Message rows from the GetReportmsg reply. The completion handler filters them by firm
        /// and code to fill the detail and footer text.
        /// </summary>
        private List<LetterReportMessageSC> _lstLetterReportMessageSC;



        /// <summary>
        /// Typed view of DataContext, so bound controls and this code share one parameter object.
        /// It returns null when DataContext holds any other type, which would make most methods
        /// here fail.
        /// </summary>
        public RptClientDematLetterParamSC RptClientDematLetterParamSC
        {
            get { return DataContext as RptClientDematLetterParamSC; }
            set { DataContext = value; }
        }
        #endregion
        /// <summary>
        /// Checked in ReportParameter: only when this equals the A.D(A.Y.DESCRIPTOR_6) value, which
        /// the second constructor assigns, are vFromDate and vToDate pushed into the parameters.
        /// </summary>
        private string vFOString = "abc";
        /// <summary>
        /// Builds the normal screen for a WindowType with an empty DRF string list and IsRejection
        /// false. SetServiceChannel must run before UpdateMessages, since UpdateMessages uses
        /// portalClient. The parameter object must also exist before SetWindowTypeSettings writes
        /// IsRejection into it.
        /// </summary>
        public RptClientDematSetupAndRejectionLetter(WindowType vWindowType)
        {
            InitializeComponent();
            this.vWindowType = vWindowType;

            SetServiceChannel();

            RptClientDematLetterParamSC = new RptClientDematLetterParamSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CDRFSTRINGLIST = string.Empty,
                IsRejection = false,
            };
            // Digital goes through ControlRegisted_Click, which also validates the UDS grid. Print
            // and Word both reuse OnPrint, so the output type stored in the parameters decides
            // what happens to the returned data.
            ucImportExcel.Digital = new Func<bool>(ControlRegisted_Click);
            ReportCriteria.ShowDigital = true;
            ucImportExcel.Preview = new Func<bool>(OnPreview);

            EnabledSliderLayout(true);
            SetWindowTypeSettings();

            ucImportExcel.Print = new Func<bool>(OnPrint);
            ucImportExcel.Word = new Func<bool>(OnPrint);
            // The search panel reports picked DRN rows back through this handler, which fills From
            // or To by the identity string it receives.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            ReportCriteria.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            // InitUDSControl wires the UDS grid events. UpdateMessages starts the async fetch of
            // letter text, so CDetailsMsg and CFooterMsg stay unset until that reply arrives.
            InitUDSControl();
            UpdateMessages();
        }

        /// <summary>
        /// Builds the screen for a fixed DRF string list and rejection flag. Both dates are set to
        /// the date part of DefaultValue.Date, the rejection date check is ticked, and
        /// ShowDate(false) locks the date and client criteria. Unlike the first constructor, it
        /// does not call SetWindowTypeSettings, InitUDSControl or EnabledSliderLayout, and it wires
        /// Preview, Print and Word only.
        /// </summary>
        public RptClientDematSetupAndRejectionLetter(WindowType vWindowType, string vDrfStringList, bool vrejection)
        {
            InitializeComponent();
            SetServiceChannel();
            this.vWindowType = vWindowType;
            RptClientDematLetterParamSC = new RptClientDematLetterParamSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CDRFSTRINGLIST = vDrfStringList,
                IsRejection = vrejection
            };
            // From and To get the same date here. ReportParameter copies both into DFROMDATE and
            // DTODATE because vFOString is set a few lines below.
            vFromDate = BelmeRa.Model.DefaultValue.Date.Date;
            vToDate = BelmeRa.Model.DefaultValue.Date.Date;

            chkRejDate.IsChecked = true;
            // This assignment is what makes ReportParameter override the criteria dates with
            // vFromDate and vToDate for this screen.
            vFOString = A.D(A.Y.DESCRIPTOR_6);
            ShowDate(false);
            ucImportExcel.Preview = new Func<bool>(OnPreview);
            ucImportExcel.Print = new Func<bool>(OnPrint);
            ucImportExcel.Word = new Func<bool>(OnPrint);
            UpdateMessages();
        }

        /// <summary>
        /// Adjusts labels, visibility and output buttons for each WindowType. Rejection and closing
        /// modes label the from date as the request date and offer email only when the current
        /// company's NDPID equals 48800. Closing mode also hides the letter-date and client-type
        /// items and the Print button. Setup mode labels the from date as the setup date and hides
        /// the letter date and CheckLbl. Any other WindowType keeps the control defaults.
        /// </summary>
        private void SetWindowTypeSettings()
        {
            switch (vWindowType)
            {
                case WindowType.ReportSetupClientDematRejectionLetter:
                    ReportCriteria.FromDateLabel = A.D(A.Y.REQUEST_DATE_LABEL);
                    // IsRejection starts false in rejection mode. chkRejDate_EditValueChanged
                    // changes it when the rejection date check is toggled.
                    RptClientDematLetterParamSC.IsRejection = false;
                    ReportCriteria.ShowWord = false;
                    if (Company.Current.NDPID == 48800L)
                    {
                        ReportCriteria.ShowEmail = true;
                    }
                    break;
                case WindowType.ReportCloseClientDematLetter:
                    LetterDateLayout.Visibility = Visibility.Collapsed;
                    ClientTypeItem.Visibility = Visibility.Collapsed;
                    ReportCriteria.FromDateLabel = A.D(A.Y.REQUEST_DATE_LABEL);
                    RptClientDematLetterParamSC.IsRejection = false;
                    ReportCriteria.ShowWord = false;
                    if (Company.Current.NDPID == 48800L)
                    {
                        ReportCriteria.ShowEmail = true;
                    }
                    ReportCriteria.ShowPrint = false;
                    break;
                case WindowType.ReportSetupClientDematLetter:
                    ReportCriteria.FromDateLabel = A.D(A.Y.SETUP_DATE_LABEL);
                    LetterDateLayout.Visibility = Visibility.Collapsed;
                    ReportCriteria.ShowWord = false;
                    CheckLbl.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        /// <summary>
        /// Creates the service client and attaches one completed handler per async call, nine in
        /// all. Dispose detaches the same nine, so any call added here needs a matching removal
        /// there.
        /// </summary>
        private void SetServiceChannel()
        {
            portalClient = ServiceFactory.GetMainReportSrvClient();
            portalClient.GetBoSingleForDematClientRejectionCompleted += new EventHandler<MainReportRef.GetBoSingleForDematClientRejectionCompletedEventArgs>(_MainReportSrvClient_GetBoSingleForDematClientRejectionCompleted);
            portalClient.GetBoSingleClientDematSetupLetterCompleted += new EventHandler<MainReportRef.GetBoSingleClientDematSetupLetterCompletedEventArgs>(_MainReportSrvClient_GetBoSingleClientDematSetupLetterCompleted);
            portalClient.GetDrnSingleClientDematSetupLetterCompleted += new EventHandler<MainReportRef.GetDrnSingleClientDematSetupLetterCompletedEventArgs>(_MainReportSrvClient_GetDrnSingleClientDematSetupLetterCompleted);
            portalClient.GetDRNDetailsForDematClientRejectionCompleted += new EventHandler<MainReportRef.GetDRNDetailsForDematClientRejectionCompletedEventArgs>(_MainReportSrvClient_GetDRNDetailsForDematClientRejectionCompleted);
            portalClient.GetRptClientDematRejectionDataCompleted += new EventHandler<MainReportRef.GetRptClientDematRejectionDataCompletedEventArgs>(_MainReportSrvClient_GetRptClientDematRejectionDataCompleted);
            portalClient.GetRptClientDematSetupDataCompleted += new EventHandler<MainReportRef.GetRptClientDematSetupDataCompletedEventArgs>(_MainReportSrvClient_GetRptClientDematSetupDataCompleted);
            portalClient.GetDataForClientDematCloseLetterDataCompleted += new EventHandler<MainReportRef.GetDataForClientDematCloseLetterDataCompletedEventArgs>(_MainReportSrvClient_GetDataForClientDematCloseLetterDataCompleted);
            portalClient.GetBoSingleClientDematCloseLetterCompleted += new EventHandler<MainReportRef.GetBoSingleClientDematCloseLetterCompletedEventArgs>(_MainReportSrvClient_GetBoSingleClientDematCloseLetterCompleted);
            portalClient.GetDrnSingleClientDematCloseLetterCompleted += new EventHandler<MainReportRef.GetDrnSingleClientDematCloseLetterCompletedEventArgs>(_MainReportSrvClient_GetDrnSingleClientDematCloseLetterCompleted);
        }
        /// <summary>
        /// Attaches the message handler just before sending the request. The handler detaches
        /// itself when it runs, so each call to this method expects exactly one reply.
        /// </summary>
        private void UpdateMessages()
        {
            portalClient.GetReportmsgCompleted += new EventHandler<MainReportRef.GetReportmsgCompletedEventArgs>(_MainReportSrvClient_GetReportmsgCompleted);
            portalClient.GetReportmsgAsync("CLIENT DEMAT LETTER", null);
        }

        /// <summary>
        /// Enables or disables the date range, date radio buttons, DP combo, layoutItem3 and client
        /// selection together. Passing false locks the criteria so only the values set by the
        /// constructor are used.
        /// </summary>
        private void ShowDate(bool xx)
        {
            ReportCriteria.dateFrom.IsEnabled = xx;
            ReportCriteria.dateTo.IsEnabled = xx;
            ReportCriteria.rdbFromDate.IsEnabled = xx;
            ReportCriteria.dpComboEdit.IsEnabled = xx;
            ReportCriteria.rdbToDate.IsEnabled = xx;
            layoutItem3.IsEnabled = xx;
            ClientDetails.DisableClients(xx);

        }

        /// <summary>
        /// Toggles client selection and the control registered under the A.D(A.Y.SLIDER_LAYOUT)
        /// name through MyControlManager.
        /// </summary>
        private void EnabledSliderLayout(bool xx)
        {
            ClientDetails.DisableClients(xx);
            AppControls.MyControlManager.IsEnabled(this, A.D(A.Y.SLIDER_LAYOUT), xx);
        }

        /// <summary>
        /// Fills the parameter object with company, financial year, RTA address and run-date flag
        /// just before each data request. Data.Companies.Single throws if no company, or more than
        /// one, has the selected firm number. bRunDateRunTime is true only when CPrintRunDate is
        /// exactly "M".
        /// </summary>
        private void ReportParameter()
        {
            vCurrentCompanyCurrentCompanySc = Data.Companies.Single(x => x.NFIRMNUMBER == RptClientDematLetterParamSC.NFIRMNUMBER);
            RptClientDematLetterParamSC.SetCompany(vCurrentCompanyCurrentCompanySc);
            RptClientDematLetterParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            RptClientDematLetterParamSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress;
            RptClientDematLetterParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "M" ? true : false;
            // Only screens built through the DRF-list constructor overwrite the date range with
            // their fixed dates. The normal screen keeps the dates taken from the criteria
            // control.
            if (vFOString == A.D(A.Y.DESCRIPTOR_6))
            {
                RptClientDematLetterParamSC.DFROMDATE = vFromDate;
                RptClientDematLetterParamSC.DTODATE = vToDate;
            }
        }

        #region ValidateAndLoadPreview
        /// <summary>
        /// Runs control validation, then the cross-field checks in BeforePrintValidationCalling,
        /// then fills the parameters and starts the async data request. A true result means only
        /// that the request was sent; the data arrives later in a completion handler, which decides
        /// by output type what to produce.
        /// </summary>
        private bool OnPreview()
        {
            var IsValid = MyValidationHelper.IsValid(this);
            if (IsValid)
            {
                if (BeforePrintValidationCalling())
                {
                    ReportParameter();
                    GetReportData();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return IsValid;
        }
        #endregion

        #region ValidateAndPrint

        /// <summary>
        /// Same steps as OnPreview. It serves both the Print and Word buttons, and the output type
        /// already held in the parameters tells the completion handler which output to make.
        /// </summary>
        private bool OnPrint()
        {
            var IsValid = MyValidationHelper.IsValid(this);
            if (IsValid)
            {
                if (BeforePrintValidationCalling())
                {
                    ReportParameter();
                    GetReportData();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return IsValid;
        }
        #endregion

        /// <summary>
        /// Digital path. It validates both this screen and the UDS search grid first. With the
        /// slider on, it rebuilds the UDS client string and stops when the grid is empty; with the
        /// slider off, it clears that string. chkSlider must already be captured and hold a value
        /// for IsChecked.Value to be read.
        /// </summary>
        private bool ControlRegisted_Click()
        {
            // A failure in either check returns false here without calling ShowValidationError, so
            // no validation summary is shown on this path.
            if (!MyValidationHelper.IsValid(this) || (!MyValidationHelper.IsValid(UDSClient.dgvUDSSearchView, this)))
            {
                return false;
            }
            // This repeats the first check of the screen, so the else branch below is reached only
            // if validation changed between the two calls.
            var IsValid = MyValidationHelper.IsValid(this);
            if (IsValid)
            {
                if (BeforePrintValidationCalling())
                {
                    if (chkSlider.IsChecked.Value)
                    {
                        if (CreateUDSClientsString() <= 0)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        RptClientDematLetterParamSC.UDSClients = string.Empty;
                    }
                    ReportParameter();
                    GetReportData();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return IsValid;
        }

        #region Calling of Validation

        /// <summary>
        /// Description: True or False in Preview ,Digital Sign and Print
        /// <returns>true or false</returns>
        /// </summary>
        private bool BeforePrintValidationCalling()
        {
            // With UDS on, at least one client must be in the UDS grid or the request is refused
            // with a message. With UDS off, any earlier UDS client string is cleared so it cannot
            // travel with this request.
            if (RptClientDematLetterParamSC.UDS)
            {
                if (CreateUDSClientsString() <= 0)
                {
                    ShowInformation(A.D(A.Y.ERROR_MSGS_1));
                    return false;
                }
            }
            else
            {
                RptClientDematLetterParamSC.UDSClients = string.Empty;
            }
            // DRN bounds must be given as a pair. If exactly one is filled, the message names the
            // blank side: From blank shows ERROR_MSGS_2_1, and To blank shows ERROR_MSGS_3_2.
            if ((!string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.cDrnNoFrom) && string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.cDrnNoTo)) || (string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.cDrnNoFrom) && !string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.cDrnNoTo)))
            {
                if (string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.cDrnNoFrom))
                {
                    ShowInformation(A.D(A.Y.ERROR_MSGS_2_1));
                }
                else
                {
                    ShowInformation(A.D(A.Y.ERROR_MSGS_3_2));
                }
                return false;
            }
            if (!string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.cDrnNoFrom))
            {
                if (!string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.cDrnNoTo))
                {
                    // Both bounds are parsed as Int64. Example: From 200 and To 150 is refused,
                    // while equal values pass. Text that is not a whole number makes
                    // Convert.ToInt64 throw a FormatException at this point.
                    if (Convert.ToInt64(RptClientDematLetterParamSC.cDrnNoTo) < Convert.ToInt64(RptClientDematLetterParamSC.cDrnNoFrom))
                    {
                        ShowInformation(" 'Demat Request No To' shouldbe greater than 'Demat Request No From'");
                        return false;
                    }
                }
            }
            // Client name bounds follow the same pairing rule, and so do client id bounds below.
            // Unlike the DRN bounds, their order is not compared.
            if ((!string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CTOCLIENTNAME)) || (!string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CFROMCLIENTNAME)))
            {
                ShowInformation("Please Enter Client Name From and Client Name To");
                return false;
            }
            if ((!string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CTOCLIENTID)) || (!string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CFROMCLIENTID)))
            {
                ShowInformation(A.D(A.Y.ERROR_MSGS_11_3));
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Returns the number of clients in the UDS grid when UDS is on, and 0 otherwise; callers
        /// treat 0 or less as nothing selected. The joined string is written only for a non-empty
        /// grid, so an empty grid leaves any earlier UDSClients value in place. Example: two rows
        /// are joined with the A.D(A.Y.UDS_CLIENTS_SEPARATOR) value between their cClientBoId
        /// values and placed into the A.D(A.Y.UDS_CLIENTS_FORMAT) template.
        /// </summary>
        private int CreateUDSClientsString()
        {
            if (RptClientDematLetterParamSC.UDS)
            {
                if (UDSClient.UDSClientCollection.Count > 0)
                {
                    RptClientDematLetterParamSC.UDSClients = string.Format(A.D(A.Y.UDS_CLIENTS_FORMAT), string.Join(A.D(A.Y.UDS_CLIENTS_SEPARATOR), UDSClient.UDSClientCollection.Select(x => x.cClientBoId).ToArray()));
                }
                return UDSClient.UDSClientCollection.Count;
            }
            return 0;
        }

        #region GetReport
        /// <summary>
        /// Builds the DevExpress letter report for the current WindowType. It fills the report
        /// parameters from the parameter object, the company record and company settings, then
        /// wraps the report with the data in a ReportModel. The three branches differ in report
        /// class and in a few parameter names (RptParam, ParameterList or the REPORT_PARAMETER
        /// constant; HTWithout, ReportHeaderHeight or PageHeightParameter; NDPId or DPID), so a
        /// parameter added to one letter must use the name that report defines. strFileName goes
        /// into UserName and strPath into MachineName.
        /// </summary>
        private void GetReport(List<RptClientDematLettersSC> rptClientDematLettersSC, string strPath, string strFileName)
        {
            if (vWindowType == WindowType.ReportSetupClientDematRejectionLetter)
            {
                var RptDematRejectionLetter = new RptClientDematRejection();

                RptDematRejectionLetter.Parameters["RptParam"].Value = RptClientDematLetterParamSC;
                RptDematRejectionLetter.Parameters["UserName"].Value = strFileName;
                RptDematRejectionLetter.Parameters["MachineName"].Value = strPath;
                RptDematRejectionLetter.Parameters["bRundDateRuntime"].Value = Company.Parameters.CPrintRunDate == "M" ? true : false;

                // CADDRESS1 and the contact, PAN and CIN fields are trimmed, so they must be
                // non-null. CADDRESS2 and CADDRESS3 are passed as they are.
                RptDematRejectionLetter.Parameters["COMPANYADDRESS1"].Value = vCurrentCompanyCurrentCompanySc.CADDRESS1.Trim();
                RptDematRejectionLetter.Parameters["COMPANYADDRESS2"].Value = vCurrentCompanyCurrentCompanySc.CADDRESS2;
                RptDematRejectionLetter.Parameters["COMPANYADDRESS3"].Value = vCurrentCompanyCurrentCompanySc.CADDRESS3;
                RptDematRejectionLetter.Parameters["COMPANYADDRESS4"].Value = vCurrentCompanyCurrentCompanySc.CCOMPANYCITYSTATEPIN;
                RptDematRejectionLetter.Parameters["CompanyName"].Value = vCurrentCompanyCurrentCompanySc.CCOMPANYNAME.ToUpper();
                // Joins only the non-blank contact items, each with its label and two trailing
                // spaces. Example: a phone of 123 with blank fax, email and website gives "Tel#
                // 123" followed by two spaces.
                RptDematRejectionLetter.Parameters["COMPANYADDRESS5"].Value = ((vCurrentCompanyCurrentCompanySc.CTELEPHONE.Trim() != "") ? "Tel# " + vCurrentCompanyCurrentCompanySc.CTELEPHONE.Trim() + "  " : "") + ((vCurrentCompanyCurrentCompanySc.CFAX.Trim() != "") ? "Fax# " + vCurrentCompanyCurrentCompanySc.CFAX.Trim() + "  " : "") + ((vCurrentCompanyCurrentCompanySc.CEMAIL.Trim() != "") ? "E-Mail : " + vCurrentCompanyCurrentCompanySc.CEMAIL.Trim() + "  " : "") + ((vCurrentCompanyCurrentCompanySc.CWEBSITE.Trim() != "") ? "Website : " + vCurrentCompanyCurrentCompanySc.CWEBSITE.Trim() + "  " : "");
                // A blank pre-printed setting is sent to the report as "N".
                RptDematRejectionLetter.Parameters["PrePrint"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted);
                // PAN and CIN are each added with a label and a trailing " ; " only when
                // non-blank. When both are blank the parameter is an empty string.
                RptDematRejectionLetter.Parameters["CompanyPANNo"].Value = ((vCurrentCompanyCurrentCompanySc.CITPANNUMBER.Trim() != "" ? "PAN : " + vCurrentCompanyCurrentCompanySc.CITPANNUMBER.Trim() + " ; " : "") + (vCurrentCompanyCurrentCompanySc.CCIN.Trim() != "" ? "CIN : " + vCurrentCompanyCurrentCompanySc.CCIN.Trim() + " ; " : ""));
                // The registration date is shown only when its string form is non-blank and
                // differs from the literal "01-01-0001 00:00:00"; otherwise the parameter is
                // empty.
                RptDematRejectionLetter.Parameters["CompanyCIN"].Value = ((Extensions.GetString(vCurrentCompanyCurrentCompanySc.DSTREGDDATE.Date).Trim() != "" && Extensions.GetString(vCurrentCompanyCurrentCompanySc.DSTREGDDATE.Date).Trim() != "01-01-0001 00:00:00") ? ("Company Registered on : " + Extensions.GetString(vCurrentCompanyCurrentCompanySc.DSTREGDDATE.Date).Trim()) : string.Empty);
                RptDematRejectionLetter.Parameters["PrePrint"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted);
                RptDematRejectionLetter.Parameters["HTWithout"].Value = Company.Parameters.NReportTop;
                RptDematRejectionLetter.Parameters["CSORTORDER"].Value = RptClientDematLetterParamSC.NSORTORDER;
                RptDematRejectionLetter.Parameters["OutputType"].Value = RptClientDematLetterParamSC.REPORTOUTPUTTYPE.ToString();
                RptDematRejectionLetter.Parameters["FromDate"].Value = RptClientDematLetterParamSC.DFROMDATE.ToString(A.D(A.Y.DATE_FORMATE));
                RptDematRejectionLetter.Parameters["ToDate"].Value = RptClientDematLetterParamSC.DTODATE.ToString(A.D(A.Y.DATE_FORMATE));
                RptDematRejectionLetter.Parameters["NDPId"].Value = RptClientDematLetterParamSC.NDPID;
                RptDematRejectionLetter.Parameters["HO"].Value = vCurrentCompanyCurrentCompanySc.CCOMPANYNAME.ToUpper();
                RptDematRejectionLetter.Parameters["HTMLPASSWORD"].Value = Company.Parameters.NHTMLPASSWORD;
                RptDematRejectionLetter.Parameters["NFinancialYear"].Value = Company.Current.CFINANCIALYEAR;
                // Without signatory data, the AuthorisedSignatory and PrintSignature parameters
                // keep the values the report defines.
                if (PrintParamData != null)
                {
                    RptDematRejectionLetter.Parameters["AuthorisedSignatory"].Value = PrintParamData.CAUTHORISEDSIGNATORY;
                    RptDematRejectionLetter.Parameters["PrintSignature"].Value = PrintParamData.CPRINTSIGNATURE;
                }
                // The output type, the letter rows and the full response list all go to
                // ReportModel together; this method adds a tab only for Preview.
                var _ReportModelClass = new ReportModel(RptDematRejectionLetter, RptClientDematLetterParamSC.REPORTOUTPUTTYPE, rptClientDematLettersSC, this, vReportServiceResponse, null, null);

                if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
                {
                    // The prefix increment followed by assignment leaves noPreview one higher, so
                    // 0 becomes 1 and the first preview tab ends in 1. IsLoading is cleared on
                    // this branch only.
                    noPreview = ++noPreview;
                    AddTabItem(_ReportModelClass, A.D(A.Y.SCREEN_PREVIEW_HEADER) + noPreview);
                    IsLoading = false;
                }
                rptClientDematLettersSC = null;
                RptDematRejectionLetter = null;
            }
            // All three checks test the same WindowType value, so at most one branch builds a
            // report on each call.
            if (vWindowType == WindowType.ReportCloseClientDematLetter)
            {
                var RptDematCloseLetter = new RptClientDematConfirmation();
                RptDematCloseLetter.Parameters["ParameterList"].Value = RptClientDematLetterParamSC;
                RptDematCloseLetter.Parameters["UserName"].Value = strFileName;
                RptDematCloseLetter.Parameters["MachineName"].Value = strPath;
                RptDematCloseLetter.Parameters["bRundDateRuntime"].Value = Company.Parameters.CPrintRunDate == "M" ? true : false;
                RptDematCloseLetter.Parameters["COMPANYADDRESS1"].Value = vCurrentCompanyCurrentCompanySc.CADDRESS1.Trim();
                RptDematCloseLetter.Parameters["COMPANYADDRESS2"].Value = vCurrentCompanyCurrentCompanySc.CADDRESS2;
                RptDematCloseLetter.Parameters["COMPANYADDRESS3"].Value = vCurrentCompanyCurrentCompanySc.CADDRESS3;
                RptDematCloseLetter.Parameters["COMPANYADDRESS4"].Value = vCurrentCompanyCurrentCompanySc.CCOMPANYCITYSTATEPIN;
                RptDematCloseLetter.Parameters["COMPANYNAME"].Value = vCurrentCompanyCurrentCompanySc.CCOMPANYNAME.ToUpper();
                RptDematCloseLetter.Parameters["COMPANYADDRESS5"].Value = ((vCurrentCompanyCurrentCompanySc.CTELEPHONE.Trim() != "") ? "Tel# " + vCurrentCompanyCurrentCompanySc.CTELEPHONE.Trim() + "  " : "") + ((vCurrentCompanyCurrentCompanySc.CFAX.Trim() != "") ? "Fax# " + vCurrentCompanyCurrentCompanySc.CFAX.Trim() + "  " : "") + ((vCurrentCompanyCurrentCompanySc.CEMAIL.Trim() != "") ? "E-Mail : " + vCurrentCompanyCurrentCompanySc.CEMAIL.Trim() + "  " : "") + (vCurrentCompanyCurrentCompanySc.CWEBSITE.Trim() != "" ? "Website : " + vCurrentCompanyCurrentCompanySc.CWEBSITE.Trim() + "  " : "");
                RptDematCloseLetter.Parameters["PrePrint"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted);
                RptDematCloseLetter.Parameters["CompanyPANNo"].Value = ((vCurrentCompanyCurrentCompanySc.CITPANNUMBER.Trim() != "" ? "PAN : " + vCurrentCompanyCurrentCompanySc.CITPANNUMBER.Trim() + " ; " : "") + (vCurrentCompanyCurrentCompanySc.CCIN.Trim() != "" ? "CIN : " + vCurrentCompanyCurrentCompanySc.CCIN.Trim() + " ; " : ""));
                RptDematCloseLetter.Parameters["CompanyCIN"].Value = ((Extensions.GetString(vCurrentCompanyCurrentCompanySc.DSTREGDDATE.Date).Trim() != "" && Extensions.GetString(vCurrentCompanyCurrentCompanySc.DSTREGDDATE.Date).Trim() != "01-01-0001 00:00:00") ? ("Company Registered on : " + Extensions.GetString(vCurrentCompanyCurrentCompanySc.DSTREGDDATE.Date).Trim()) : string.Empty);
                RptDematCloseLetter.Parameters["PrePrint"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted);
                RptDematCloseLetter.Parameters["ReportHeaderHeight"].Value = Company.Parameters.NReportTop;
                RptDematCloseLetter.Parameters["CSORTORDER"].Value = RptClientDematLetterParamSC.NSORTORDER;
                RptDematCloseLetter.Parameters["OutputType"].Value = RptClientDematLetterParamSC.REPORTOUTPUTTYPE.ToString();
                RptDematCloseLetter.Parameters["FromDate"].Value = RptClientDematLetterParamSC.DFROMDATE.ToString(A.D(A.Y.DATE_FORMATE));
                RptDematCloseLetter.Parameters["ToDate"].Value = RptClientDematLetterParamSC.DTODATE.ToString(A.D(A.Y.DATE_FORMATE));
                RptDematCloseLetter.Parameters["DPID"].Value = RptClientDematLetterParamSC.NDPID;
                RptDematCloseLetter.Parameters["HO"].Value = vCurrentCompanyCurrentCompanySc.CCOMPANYNAME.ToUpper();
                RptDematCloseLetter.Parameters["HTMLPASSWORD"].Value = Company.Parameters.NHTMLPASSWORD;
                RptDematCloseLetter.Parameters["NFinancialYear"].Value = Company.Current.CFINANCIALYEAR;
                if (PrintParamData != null)
                {
                    RptDematCloseLetter.Parameters["AuthorisedSignatory"].Value = PrintParamData.CAUTHORISEDSIGNATORY;
                    RptDematCloseLetter.Parameters["PrintSignature"].Value = PrintParamData.CPRINTSIGNATURE;
                }
                var _ReportModelClass1 = new ReportModel(RptDematCloseLetter, RptClientDematLetterParamSC.REPORTOUTPUTTYPE, rptClientDematLettersSC, this, vReportServiceResponse, null, null);

                if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
                {
                    noPreview = ++noPreview;
                    AddTabItem(_ReportModelClass1, A.D(A.Y.SCREEN_PREVIEW_HEADER) + noPreview);
                    IsLoading = false;
                }
                rptClientDematLettersSC = null;
                RptDematCloseLetter = null;
            }
            if (vWindowType == WindowType.ReportSetupClientDematLetter)
            {
                var RptDematSetupLetter = new RptClientDematSetupLetter();
                RptDematSetupLetter.Parameters[BelmeRa.Model.Constants.REPORT_PARAMETER].Value = RptClientDematLetterParamSC;
                RptDematSetupLetter.Parameters["UserName"].Value = strFileName;
                RptDematSetupLetter.Parameters["MachineName"].Value = strPath;
                RptDematSetupLetter.Parameters["bRundDateRuntime"].Value = Company.Parameters.CPrintRunDate == "M" ? true : false;
                RptDematSetupLetter.Parameters["COMPANYADDRESS1"].Value = vCurrentCompanyCurrentCompanySc.CADDRESS1.Trim();
                RptDematSetupLetter.Parameters["COMPANYADDRESS2"].Value = vCurrentCompanyCurrentCompanySc.CADDRESS2;
                RptDematSetupLetter.Parameters["COMPANYADDRESS3"].Value = vCurrentCompanyCurrentCompanySc.CADDRESS3;
                RptDematSetupLetter.Parameters["COMPANYADDRESS4"].Value = vCurrentCompanyCurrentCompanySc.CCOMPANYCITYSTATEPIN;
                RptDematSetupLetter.Parameters["COMPANYNAME"].Value = vCurrentCompanyCurrentCompanySc.CCOMPANYNAME.ToUpper();
                RptDematSetupLetter.Parameters["COMPANYADDRESS5"].Value = ((vCurrentCompanyCurrentCompanySc.CTELEPHONE.Trim() != "") ? "Tel# " + vCurrentCompanyCurrentCompanySc.CTELEPHONE.Trim() + "  " : "") + ((vCurrentCompanyCurrentCompanySc.CFAX.Trim() != "") ? "Fax# " + vCurrentCompanyCurrentCompanySc.CFAX.Trim() + "  " : "") + ((vCurrentCompanyCurrentCompanySc.CEMAIL.Trim() != "") ? "E-Mail : " + vCurrentCompanyCurrentCompanySc.CEMAIL.Trim() + "  " : "") + ((vCurrentCompanyCurrentCompanySc.CWEBSITE.Trim() != "") ? "Website : " + vCurrentCompanyCurrentCompanySc.CWEBSITE.Trim() + "  " : "");
                RptDematSetupLetter.Parameters["PrePrint"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted);
                RptDematSetupLetter.Parameters["CompanyPANNo"].Value = ((vCurrentCompanyCurrentCompanySc.CITPANNUMBER.Trim() != "" ? "PAN : " + vCurrentCompanyCurrentCompanySc.CITPANNUMBER.Trim() + " ; " : "") + (vCurrentCompanyCurrentCompanySc.CCIN.Trim() != "" ? "CIN : " + vCurrentCompanyCurrentCompanySc.CCIN.Trim() + " ; " : ""));
                RptDematSetupLetter.Parameters["CompanyCIN"].Value = ((Extensions.GetString(vCurrentCompanyCurrentCompanySc.DSTREGDDATE.Date).Trim() != "" && Extensions.GetString(vCurrentCompanyCurrentCompanySc.DSTREGDDATE.Date).Trim() != "01-01-0001 00:00:00") ? ("Company Registered on : " + Extensions.GetString(vCurrentCompanyCurrentCompanySc.DSTREGDDATE.Date).Trim()) : string.Empty);
                RptDematSetupLetter.Parameters["PrePrint"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted);
                RptDematSetupLetter.Parameters[BelmeRa.Model.Constants.PageHeightParameter].Value = Company.Parameters.NReportTop;
                RptDematSetupLetter.Parameters["CSORTORDER"].Value = RptClientDematLetterParamSC.NSORTORDER;
                RptDematSetupLetter.Parameters["OutputType"].Value = RptClientDematLetterParamSC.REPORTOUTPUTTYPE.ToString();
                RptDematSetupLetter.Parameters["FromDate"].Value = RptClientDematLetterParamSC.DFROMDATE.ToString(A.D(A.Y.DATE_FORMATE));
                RptDematSetupLetter.Parameters["ToDate"].Value = RptClientDematLetterParamSC.DTODATE.ToString(A.D(A.Y.DATE_FORMATE));
                RptDematSetupLetter.Parameters["DPID"].Value = RptClientDematLetterParamSC.NDPID;
                RptDematSetupLetter.Parameters["HO"].Value = vCurrentCompanyCurrentCompanySc.CCOMPANYNAME.ToUpper();
                RptDematSetupLetter.Parameters["HTMLPASSWORD"].Value = Company.Parameters.NHTMLPASSWORD;
                RptDematSetupLetter.Parameters["NFinancialYear"].Value = Company.Current.CFINANCIALYEAR;
                if (PrintParamData != null)
                {
                    RptDematSetupLetter.Parameters["AuthorisedSignatory"].Value = PrintParamData.CAUTHORISEDSIGNATORY;
                    RptDematSetupLetter.Parameters["PrintSignature"].Value = PrintParamData.CPRINTSIGNATURE;
                }
                var _ReportModelClass2 = new ReportModel(RptDematSetupLetter, RptClientDematLetterParamSC.REPORTOUTPUTTYPE, rptClientDematLettersSC, this, vReportServiceResponse, null, null);

                if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
                {
                    noPreview = ++noPreview;
                    AddTabItem(_ReportModelClass2, A.D(A.Y.SCREEN_PREVIEW_HEADER) + noPreview);
                    IsLoading = false;
                }
                rptClientDematLettersSC = null;
                RptDematSetupLetter = null;
            }
        }
        #endregion

        #region LoadReport
        /// <summary>
        /// Walks the response list built by the configuration step. A RptClientList entry becomes a
        /// client list titled by mode, with a header holding TabHeader and the date range; every
        /// other entry goes to GetReport as letter data. strPath is null for Preview, Print and
        /// Word, and is the chosen directory for Excel and Email. vReportServiceResponse must be
        /// set before this runs, since it is iterated directly.
        /// </summary>
        private void LoadReport(string strPath = null)
        {
            foreach (var response in vReportServiceResponse)
            {
                switch (response.Identity)
                {
                    case ReportIdentity.RptClientList:
                        {
                            var _ReportModelClass = new ReportModel();
                            // Rejection mode titles the list with the DematClientLetterParam text
                            // and the other modes with CLIENT_LIST_TITLE. The header reads
                            // TabHeader, which GetTitle sets, followed by the formatted From - To
                            // dates.
                            _ReportModelClass.CallXtraReportClientlist(response.DataList as List<ReportClientListSC>, strPath, response.FileName, RptClientDematLetterParamSC, vCurrentCompanyCurrentCompanySc, this, vReportServiceResponse, (vWindowType == WindowType.ReportSetupClientDematRejectionLetter ? A.D(A.Y.DematClientLetterParam) : A.D(A.Y.CLIENT_LIST_TITLE)), ' ' + TabHeader.Trim() + ' ' + RptClientDematLetterParamSC.DFROMDATE.ToString(A.D(A.Y.DATE_FORMATE)) + " - " + RptClientDematLetterParamSC.DTODATE.ToString(A.D(A.Y.DATE_FORMATE)));
                            break;
                        }
                    default:
                        {
                            // The as cast gives null when DataList holds some other list type, and
                            // GetReport then hands that null to ReportModel.
                            GetReport(response.DataList as List<RptClientDematLettersSC>, strPath, response.FileName);
                            break;
                        }
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets IsLoading and sends the serialized parameters to the data call that matches the
        /// WindowType; the matching completion handler clears IsLoading. Only exceptions thrown
        /// while starting the call are caught here. Service failures come back through res.Error in
        /// the handler.
        /// </summary>
        private void GetReportData()
        {
            try
            {
                IsLoading = true;
                if (vWindowType == WindowType.ReportSetupClientDematRejectionLetter)
                    portalClient.GetRptClientDematRejectionDataAsync(Decompressor.Serialize(RptClientDematLetterParamSC), null);
                else if (vWindowType == WindowType.ReportSetupClientDematLetter)
                    portalClient.GetRptClientDematSetupDataAsync(Decompressor.Serialize(RptClientDematLetterParamSC), null);
                else if (vWindowType == WindowType.ReportCloseClientDematLetter)
                    portalClient.GetDataForClientDematCloseLetterDataAsync(Decompressor.Serialize(RptClientDematLetterParamSC), null);
            }
            catch (Exception ex)
            {
                AppControls.MyMessageHelper.ShowMessage(ex.Message, (Control)null).Show();
            }
        }

        #region DgvUDSSearchView

        /// <summary>
        /// F2 on the cClientBoId column of a focused UDS grid row starts a client lookup with the
        /// alphabetic request. No focused row (a handle below 0), any other key or any other column
        /// does nothing.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (UDSClient.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (UDSClient.dgUDSSearchView.CurrentColumn.FieldName == "cClientBoId")
                {
                    GetBoSingleFromRejectionDetail(A.D(A.Y.AlPHABETIC));
                }
            }
        }
        #endregion

        #region  Retrive Single Client

        /// <summary>
        /// Fetches the mode's client list from the service on first use; the completion handler
        /// reads the name or serial from e.UserState and continues with SingleClient. Once
        /// ActualClients is cached it goes straight to SingleClient. The cache is cleared when the
        /// DP or dates change, so the next lookup fetches again for the new range.
        /// </summary>
        private void GetBoSingleFromRejectionDetail(string NameOrSerial)
        {
            if (ClientDetails.ActualClients == null)
            {
                IsLoading = true;
                if (vWindowType == WindowType.ReportSetupClientDematRejectionLetter)
                    portalClient.GetBoSingleForDematClientRejectionAsync(RptClientDematLetterParamSC.NFIRMNUMBER, RptClientDematLetterParamSC.DFROMDATE, RptClientDematLetterParamSC.DTODATE, NameOrSerial);
                else if (vWindowType == WindowType.ReportSetupClientDematLetter)
                    portalClient.GetBoSingleClientDematSetupLetterAsync(RptClientDematLetterParamSC.NFIRMNUMBER, RptClientDematLetterParamSC.DFROMDATE, RptClientDematLetterParamSC.DTODATE, NameOrSerial);
                else if (vWindowType == WindowType.ReportCloseClientDematLetter)
                    portalClient.GetBoSingleClientDematCloseLetterAsync(RptClientDematLetterParamSC.NFIRMNUMBER, RptClientDematLetterParamSC.DFROMDATE, RptClientDematLetterParamSC.DTODATE, NameOrSerial);
            }
            else
            {
                SingleClient(NameOrSerial);
            }
        }
        /// <summary>
        /// Sorts the cached client list by name or by cClientBoId as the ALPHA and CODE flags say,
        /// then shows a pick list. For UDS with the alphabetic request, the firm's clients go to
        /// the UDS grid and are kept in vUDSClients. Otherwise the firm's clients get Metadata set
        /// to false, are sorted by cClientBoId and passed to ClientDetails. An empty firm list
        /// shows a message and stops. When both flags are set, the cClientBoId sort runs last and
        /// decides the order.
        /// </summary>
        private void SingleClient(string NameOrSerial)
        {
            if (RptClientDematLetterParamSC.ALPHA)
            {
                ClientDetails.ActualClients = ClientDetails.ActualClients.OrderBy(x => x.cClientName).ToList();
            }
            if (RptClientDematLetterParamSC.CODE)
            {
                ClientDetails.ActualClients = ClientDetails.ActualClients.OrderBy(x => x.cClientBoId).ToList();
            }
            if (RptClientDematLetterParamSC.UDS)
            {
                if (NameOrSerial == A.D(A.Y.AlPHABETIC))
                {
                    vUDSClients = FilterClients();
                    UDSClient.GetSingleClient(vUDSClients, NameOrSerial);
                    return;
                }
            }
            // FilterClients returns a ToList result and never null, so in practice the Count check
            // alone decides whether to stop here.
            FilteredClients = FilterClients();
            if (FilteredClients != null)
            {
                if (FilteredClients.Count == 0)
                {
                    ShowInformation(A.D(A.Y.ERROR_MSGS_21));
                    return;
                }
            }
            FilteredClients = FilteredClients.Select(x =>
                        {
                            x.Metadata = false;
                            return x;
                        }).ToList();
            // ClientDetails receives the list in cClientBoId order whatever ALPHA says, because
            // this sort runs after the flag-based sorts.
            FilteredClients = FilteredClients.OrderBy(x => x.cClientBoId).ToList();
            ClientDetails.GetSingleClient(FilteredClients, NameOrSerial);
        }

        /// <summary>
        /// Keeps the clients whose firm number matches the selected one, stores that list on the
        /// parameter object as well, and returns it. ActualClients must be non-null when this is
        /// called.
        /// </summary>
        private List<SelectedClientSC> FilterClients()
        {
            RptClientDematLetterParamSC.FilteredClients = ClientDetails.ActualClients.Where(x => x.nFirmnumber == RptClientDematLetterParamSC.NFIRMNUMBER).ToList();
            return RptClientDematLetterParamSC.FilteredClients;
        }


        #endregion

        /// <summary>
        /// The first field name, cClientBoId, is the column the F2 handler checks and the key that
        /// CreateUDSClientsString and row deletion read.
        /// </summary>
        private void InitUDSControl()
        {
            UDSClient.chkUDS.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkUDS_EditValueChanged);
            UDSClient.dgvUDSSearchView.PreviewKeyPressed += new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            UDSClient.OnRowDelete += new UDSControl.OnRowDeleteHandler(UDSControl_OnRowDelete);
            UDSClient.SetFieldNames(new string[] { "cClientBoId", A.D(A.Y.UDS_FIELD_NAME_2), A.D(A.Y.UDS_FIELD_NAME_3) });
            UDSClient.SetColumnHeaders(new string[] { A.D(A.Y.UDS_COLUMN_HEADER_1), A.D(A.Y.UDS_COLUMN_HEADER_2), A.D(A.Y.UDS_COLUMN_HEADER_3) });
        }

        #region Normal Advanced Checked Changed
        /// <summary>
        /// Applies the normal or advanced selection state. Unchecked clears UDS, cancels grid
        /// editing and runs the NormalSelection storyboard. Checked sets UDS, replaces the UDS grid
        /// collection with a new empty one, opens grid editing and runs AdvancedSelection. Both
        /// states set NONE true and CODE and ALPHA false, which resets any earlier sort choice.
        /// Returns early while chkSlider is null.
        /// </summary>
        private void ArrangeSliderStatus()
        {
            if (chkSlider == null)
            {
                return;
            }
            if (!chkSlider.IsChecked.Value)
            {
                RptClientDematLetterParamSC.UDS = false;
                RptClientDematLetterParamSC.NONE = true;
                RptClientDematLetterParamSC.CODE = false;
                RptClientDematLetterParamSC.ALPHA = false;
                UDSClient.dgvUDSSearchView.CancelEditExtended();
                (base.Resources["NormalSelection"] as Storyboard).Begin();
            }
            else
            {
                RptClientDematLetterParamSC.UDS = true;
                RptClientDematLetterParamSC.NONE = true;
                RptClientDematLetterParamSC.CODE = false;
                RptClientDematLetterParamSC.ALPHA = false;
                // A fresh collection drops any clients picked earlier in advanced mode, so the
                // user starts with an empty grid.
                UDSClient.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                UDSClient.dgvUDSSearchView.BeginEditExtended();
                (base.Resources["AdvancedSelection"] as Storyboard).Begin();
            }
        }

        /// <summary>
        /// Writes the NDEMATREQUESTNUMBER of the given row as the From bound, or clears the bound
        /// for null. GetSingleDrnTo below does the same for To.
        /// </summary>
        private void GetSingleDrnFrom(RptDRNSingleSC drn)
        {
            if (drn != null)
            {
                RptClientDematLetterParamSC.cDrnNoFrom = Convert.ToString(drn.NDEMATREQUESTNUMBER);
                return;
            }
            RptClientDematLetterParamSC.cDrnNoFrom = null;
        }

        private void GetSingleDrnTo(RptDRNSingleSC drn)
        {
            if (drn != null)
            {
                RptClientDematLetterParamSC.cDrnNoTo = Convert.ToString(drn.NDEMATREQUESTNUMBER);
                return;
            }
            RptClientDematLetterParamSC.cDrnNoTo = null;
        }

        /// <summary>
        /// Turning UDS on loads or reuses the client list with the alphabetic request, which
        /// SingleClient sends to the UDS grid when the parameters' UDS flag is set. Turning it off
        /// ticks the None option in ClientDetails. A null new value is ignored.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    if (ClientDetails.ActualClients == null)
                    {
                        GetBoSingleFromRejectionDetail(A.D(A.Y.AlPHABETIC));
                    }
                    else
                    {
                        SingleClient(A.D(A.Y.AlPHABETIC));
                    }
                }
                else
                    ClientDetails.chkNone.IsChecked = true;
            }
        }
        #endregion

        #region Delete UDS Grid Row

        /// <summary>
        /// When a UDS grid row is removed, clears Metadata on every vUDSClients entry with the same
        /// cClientBoId, so that client shows as unselected in the next pick list.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                var cNsc = e.Row as SelectedClientSC;
                if (vUDSClients != null) vUDSClients.Where(x => x.cClientBoId == cNsc.cClientBoId).ToList().ForEach(a => a.Metadata = false);
            }
        }

        /// <summary>
        /// Guards the switch between selection modes. If any client id or name bound is filled, it
        /// shows the ERROR_MSGS_24 confirmation and leaves the rest to MessageClosedEventHandler.
        /// Otherwise, if vUDSClients has entries, it shows ERROR_MSGS_29 and leaves the rest to
        /// MessageClosedEventHandler2. With neither, it applies the new state at once. Both
        /// confirmation branches return before ArrangeSliderStatus, so the change waits for the
        /// user's answer.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            if (e.NewValue == null) return;

            // The sender is captured on every change, so chkSlider always refers to the editor
            // that raised the event.
            chkSlider = (CheckEdit)sender;
            if (!string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(RptClientDematLetterParamSC.CFROMCLIENTNAME))
            {
                MessageClosedHandler = new EventHandler(MessageClosedEventHandler);
                AppControls.MyMessageHelper.Closed += MessageClosedHandler;
                var myMessageBox = AppControls.MyMessageHelper.ShowConfirmation(A.D(A.Y.ERROR_MSGS_24));
                return;
            }
            else
            {
                if (vUDSClients != null)
                {
                    if (vUDSClients.Count > 0)
                    {
                        MessageClosedHandler = new EventHandler(MessageClosedEventHandler2);
                        AppControls.MyMessageHelper.Closed += MessageClosedHandler;
                        var myMessageBox = AppControls.MyMessageHelper.ShowConfirmation(A.D(A.Y.ERROR_MSGS_29));
                        return;
                    }
                }
            }
            ArrangeSliderStatus();
        }

        /// <summary>
        /// Detaches itself first so later dialogs do not run it again. On Yes it applies the slider
        /// state, clears the cached ActualClients and all four client bounds on the parameters, and
        /// deactivates ClientDetails. On any other result it sets the slider unchecked.
        /// </summary>
        void MessageClosedEventHandler(object src, EventArgs res)
        {
            AppControls.MyMessageHelper.Closed -= MessageClosedHandler;
            MessageClosedHandler = null;
            if (AppControls.MyMessageHelper.DialogResult == true)
            {
                ArrangeSliderStatus();
                RptClientDematLetterParamSC.ActualClients = null;
                RptClientDematLetterParamSC.CFROMCLIENTNAME = null;
                RptClientDematLetterParamSC.CFROMCLIENTID = null;
                RptClientDematLetterParamSC.CTOCLIENTNAME = null;
                RptClientDematLetterParamSC.CTOCLIENTID = null;
                ClientDetails.IsActive(false);
            }
            else
            {
                // Detaching around the assignment stops the reset from re-entering
                // _ChkNormalAdvancedSlider_EditValueChanged and showing the confirmation again;
                // the handler is reattached right after.
                chkSlider.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                chkSlider.IsChecked = false;
                chkSlider.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            }
        }

        /// <summary>
        /// On Yes it clears the UDS client string and applies the slider state. Otherwise it sets
        /// the slider checked again, with the change handler detached around the assignment so no
        /// second confirmation appears.
        /// </summary>
        void MessageClosedEventHandler2(object src, EventArgs res)
        {
            AppControls.MyMessageHelper.Closed -= MessageClosedHandler;
            MessageClosedHandler = null;
            if (AppControls.MyMessageHelper.DialogResult == true)
            {
                RptClientDematLetterParamSC.UDSClients = string.Empty;
                ArrangeSliderStatus();
                return;
            }
            else
            {
                chkSlider.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                chkSlider.IsChecked = true;
                chkSlider.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            }
        }



        /// <summary>
        /// Captures the slider editor when it loads, attaches the change handler and enables the
        /// editor, then detaches itself. A later Loaded event therefore cannot add the change
        /// handler a second time.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            chkSlider = (CheckEdit)sender;
            chkSlider.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            chkSlider.IsEnabled = true;
            chkSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        #endregion

        /// <summary>
        /// The Name of the clicked search editor becomes NameOrSerial, which SingleClient passes on
        /// to ClientDetails.GetSingleClient. The sender must be a MySimpleSearchEdit or the cast
        /// throws.
        /// </summary>
        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetBoSingleFromRejectionDetail(((System.Windows.FrameworkElement)(MySimpleSearchEdit)(sender)).Name);
        }
        /// <summary>
        /// A UDS grid search always uses the alphabetic request, which SingleClient sends to the
        /// UDS grid when UDS is on.
        /// </summary>
        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            GetBoSingleFromRejectionDetail(A.D(A.Y.AlPHABETIC));
        }

        /// <summary>
        /// Shared by both DRN editors; the editor's Name selects From or To. It runs only for value
        /// changes and text input, and ignores blank values. With DRNList cached, it looks the
        /// number up locally and shows a message when no row matches. Without the cache, it asks
        /// the service for that one number and sends a tuple of editor name and false, so
        /// GetDrnListResponse fills the field instead of caching the list.
        /// </summary>
        private void ctxtFromDRN_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            var vEditor = e;
            if ((vEditor.UpdateSource == UpdateEditorSource.EditorValueChanged) || (vEditor.UpdateSource == UpdateEditorSource.TextInput))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(vEditor.Value)))
                {
                    if (DRNList != null)
                    {
                        // The local lookup parses with Convert.ToUInt32, so negative, non-numeric
                        // or larger-than-UInt32 text throws here. When no row matches,
                        // GetSingleDrnFrom or GetSingleDrnTo receives null and clears that bound.
                        var DrnList = DRNList.Where(ce => ce.NDEMATREQUESTNUMBER == Convert.ToUInt32(vEditor.Value)).FirstOrDefault();
                        if (((System.Windows.FrameworkElement)(MySimpleSearchEdit)(sender)).Name == A.D(A.Y.ctxtFromDRN))
                        {
                            GetSingleDrnFrom(DrnList);
                            if (DrnList == null)
                            {
                                ShowInformation(A.D(A.Y.ERROR_MSGS_31));
                            }
                        }
                        else if (((System.Windows.FrameworkElement)(MySimpleSearchEdit)(sender)).Name == A.D(A.Y.ctxtToDRN))
                        {
                            GetSingleDrnTo(DrnList);
                            if (DrnList == null)
                            {
                                ShowInformation(A.D(A.Y.ERROR_MSGS_30));
                            }
                        }
                    }
                    else
                    {
                        IsLoading = true;

                        Tuple<string, bool> NameOrSerial = new Tuple<string, bool>(((System.Windows.FrameworkElement)(MySimpleSearchEdit)(sender)).Name, false);

                        if (vWindowType == WindowType.ReportSetupClientDematRejectionLetter)
                            portalClient.GetDRNDetailsForDematClientRejectionAsync(RptClientDematLetterParamSC.NFIRMNUMBER, RptClientDematLetterParamSC.DFROMDATE, RptClientDematLetterParamSC.DTODATE, Convert.ToInt64(vEditor.Value), NameOrSerial);
                        else if (vWindowType == WindowType.ReportSetupClientDematLetter)
                            portalClient.GetDrnSingleClientDematSetupLetterAsync(RptClientDematLetterParamSC.NFIRMNUMBER, RptClientDematLetterParamSC.DFROMDATE, RptClientDematLetterParamSC.DTODATE, Convert.ToInt64(vEditor.Value), NameOrSerial);
                        else if (vWindowType == WindowType.ReportCloseClientDematLetter)
                            portalClient.GetDrnSingleClientDematCloseLetterAsync(RptClientDematLetterParamSC.NFIRMNUMBER, RptClientDematLetterParamSC.DFROMDATE, RptClientDematLetterParamSC.DTODATE, Convert.ToInt64(vEditor.Value), NameOrSerial);
                    }
                }
            }
        }

        /// <summary>
        /// Search button of either DRN editor. The first click fetches the full list with
        /// linkEditEnabled true, so the reply is cached and shown in the search panel; later clicks
        /// show the cached list directly.
        /// </summary>
        private void ctxtFromDRN_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (DRNList == null)
            {
                GetDRNFrom(true, ((System.Windows.FrameworkElement)(MySimpleSearchEdit)(sender)).Name);
            }
            else
            {
                ShowSearchPanel(DRNList, ((System.Windows.FrameworkElement)(MySimpleSearchEdit)(sender)).Name);
            }
        }
        /// <summary>
        /// Copies the picked row's NDEMATREQUESTNUMBER into From or To, as chosen by the identity
        /// string, which is the editor name given to SearchPanel.Initialize. Rows of other types
        /// and a null identity are ignored.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                if (e.Identity != null)
                {
                    if (e.GridSelectedItem is RptDRNSingleSC)
                    {
                        if (Convert.ToString(e.Identity) == A.D(A.Y.ctxtFromDRN))
                        {
                            RptClientDematLetterParamSC.cDrnNoFrom = Convert.ToString((e.GridSelectedItem as RptDRNSingleSC).NDEMATREQUESTNUMBER);
                        }
                    }
                    if (e.GridSelectedItem is RptDRNSingleSC)
                    {
                        if (Convert.ToString(e.Identity) == A.D(A.Y.ctxtToDRN))
                        {
                            RptClientDematLetterParamSC.cDrnNoTo = Convert.ToString((e.GridSelectedItem as RptDRNSingleSC).NDEMATREQUESTNUMBER);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A non-empty change to the DP or dates drops the cached clients, filtered clients and DRN
        /// list, because they were fetched for the old DP and date range.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    ClientDetails.ActualClients = null;
                    FilteredClients = null;
                    DRNList = null;
                }
            }
        }

        /// <summary>
        /// Reads the editor's check state rather than e.NewValue; a null state counts as unchecked
        /// and sets the request date label with IsRejection false.
        /// </summary>
        private void chkRejDate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkRejDate.IsChecked.GetValueOrDefault())
            {
                ReportCriteria.FromDateLabel = A.D(A.Y.REJECTION_DATE_LABEL);
                RptClientDematLetterParamSC.IsRejection = true;
            }
            else
            {
                ReportCriteria.FromDateLabel = A.D(A.Y.REQUEST_DATE_LABEL);
                RptClientDematLetterParamSC.IsRejection = false;
            }
        }

        #region Search DRN

        /// <summary>
        /// Get The All DRN
        /// </summary>
        private void GetDRNFrom(bool linkEditEnabled, string NameOrSerial)
        {
            // linkEditEnabled travels in the tuple's Item2; true makes GetDrnListResponse cache
            // the reply in DRNList and open the search panel. The request number is sent as null,
            // while ctxtFromDRN_Validate sends one typed number.
            IsLoading = true;
            Tuple<string, bool> NameOrSerial_linkEditEnabled = new Tuple<string, bool>(NameOrSerial, linkEditEnabled);
            if (vWindowType == WindowType.ReportSetupClientDematRejectionLetter)
                portalClient.GetDRNDetailsForDematClientRejectionAsync(RptClientDematLetterParamSC.NFIRMNUMBER, RptClientDematLetterParamSC.DFROMDATE, RptClientDematLetterParamSC.DTODATE, default(Int64?), NameOrSerial_linkEditEnabled);
            else if (vWindowType == WindowType.ReportSetupClientDematLetter)
                portalClient.GetDrnSingleClientDematSetupLetterAsync(RptClientDematLetterParamSC.NFIRMNUMBER, RptClientDematLetterParamSC.DFROMDATE, RptClientDematLetterParamSC.DTODATE, default(Int64?), NameOrSerial_linkEditEnabled);
            else if (vWindowType == WindowType.ReportCloseClientDematLetter)
                portalClient.GetDrnSingleClientDematCloseLetterAsync(RptClientDematLetterParamSC.NFIRMNUMBER, RptClientDematLetterParamSC.DFROMDATE, RptClientDematLetterParamSC.DTODATE, default(Int64?), NameOrSerial_linkEditEnabled);
        }

        /// <summary>
        /// identity comes back later as RowSearchedArgs.Identity, which lets
        /// SearchPanel_RowSearchedClicked tell From and To apart.
        /// </summary>
        private void ShowSearchPanel(IList list, string identity)
        {
            SearchPanel.Initialize(list, identity);
            SearchPanel.ShowSearchPanel();
        }

        #endregion


        /// <summary>
        ///  Geting the Search Drn List for from and To
        /// </summary>
        void GetDrnListResponse(List<RptDRNSingleSC> DrnList, Tuple<string, bool> e)
        {
            // If Item2 is true (search button), the list is cached and the search panel opens,
            // even when the list is empty. If Item2 is false (typed value), more than one row
            // opens the panel without caching, exactly one row fills the field, and none clears
            // the field and shows a message. Example: a typed number whose reply holds one row
            // with 120 sets From to "120".
            if (e.Item2)
            {
                this.DRNList = DrnList;
                SearchPanel.Initialize(this.DRNList, e.Item1);
                SearchPanel.ShowSearchPanel();
            }
            else
            {
                if (e.Item1 == A.D(A.Y.ctxtFromDRN))
                {
                    if (DrnList != null && DrnList.Count > 1)
                    {
                        SearchPanel.Initialize(DrnList, e.Item1);
                        SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        if (DrnList == null || DrnList.Count == 0)
                        {
                            GetSingleDrnFrom(null);
                            // For the From editor, the message is given a callback that sets focus
                            // back to ctxtFromDRN; the To branch shows the message without one.
                            ShowInformation(A.D(A.Y.NO_RECORDS_FOUND), () => AppControls.BaseControl.SetFocus(ctxtFromDRN));
                            return;
                        }
                        else
                            GetSingleDrnFrom(DrnList[0]);
                    }
                }
                else
                {
                    if (DrnList != null && DrnList.Count > 1)
                    {
                        SearchPanel.Initialize(DrnList, e.Item1);
                        SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        if (DrnList == null || DrnList.Count == 0)
                        {
                            ShowInformation(A.D(A.Y.NO_RECORDS_FOUND));
                            GetSingleDrnTo(null);
                            return;
                        }
                        else
                            GetSingleDrnTo(DrnList[0]);
                    }
                }
            }
        }

        /// <summary>
        /// HTML output path. It shows a mail-merge viewer tab of the letter rows, with a client
        /// list built from the first row of each INDEX group. A null or empty container shows a
        /// message and adds no tab. ShowDetails is true for rejection and closing letters and false
        /// for setup letters, and the tab header follows the mode.
        /// </summary>
        void SearchResponse(ListContainer _lstDRNSmallInfo)
        {
            if (_lstDRNSmallInfo == null || _lstDRNSmallInfo.Count == 0)
            {
                ShowInformation(A.D(A.Y.NO_RECORDS_FOUND));
                return;
            }

            var vMailMergeViewer = new MailMergeViewer(A.D(A.Y.DematClientLetterParam));
            List<RptClientDematLettersSC> DRNDetails = null;

            if (vWindowType == WindowType.ReportSetupClientDematRejectionLetter)
            {
                DRNDetails = _lstDRNSmallInfo.GetSourceOfKey(A.D(A.Y.RPTDEMATREJECTIONLETTERS)) as List<RptClientDematLettersSC>;
                // DRNDetails ends up as the first List<RptClientDematLettersSC> source in the
                // container, and that is the list the viewer receives.
                DRNDetails = _lstDRNSmallInfo.GetSourceOfType<List<RptClientDematLettersSC>>(0);
                vMailMergeViewer.ShowDetails = true;
            }
            else if (vWindowType == WindowType.ReportSetupClientDematLetter)
            {
                vMailMergeViewer.ShowDetails = false;
                DRNDetails = _lstDRNSmallInfo.GetSourceOfKey(A.D(A.Y.RPTDEMATSETUPLETTERS)) as List<RptClientDematLettersSC>;
                DRNDetails = _lstDRNSmallInfo.GetSourceOfType<List<RptClientDematLettersSC>>(0);
            }
            else if (vWindowType == WindowType.ReportCloseClientDematLetter)
            {
                DRNDetails = _lstDRNSmallInfo.GetSourceOfKey(A.D(A.Y.RPTDEMATCLOSINGLETTERS)) as List<RptClientDematLettersSC>;
                DRNDetails = _lstDRNSmallInfo.GetSourceOfType<List<RptClientDematLettersSC>>(0);
                vMailMergeViewer.ShowDetails = true;
            }
            vMailMergeViewer.ListFileName = A.D(A.Y.DematClientListLetters);
            vMailMergeViewer.ShowClientList = RptClientDematLetterParamSC.IsClientList;
            vMailMergeViewer.SetItemSource(DRNDetails, true);
            // GroupBy keeps the order of first appearance, so rows with INDEX 1, 1, 2 give two
            // client-list entries, each the first row of its group. DRNDetails must be non-null at
            // this point.
            vMailMergeViewer.SetItemSourceClientList(DRNDetails.GroupBy(a => a.INDEX).Select(p => p.First()).ToList());

            AddTabItem(vMailMergeViewer, vWindowType == WindowType.ReportSetupClientDematRejectionLetter ? A.D(A.Y.DematClientRejectionLetters) : vWindowType == WindowType.ReportCloseClientDematLetter ? A.D(A.Y.DEMAT_CLOSING_LETTERS) : A.D(A.Y.DEMAT_SETUP_LETTERS));
        }

        #region GetDematSetupClient
        /// <summary>
        /// Completion for setup letter data. It clears IsLoading, shows any service error, then
        /// reads the letter rows and signatory data from the container. Print shows a confirmation
        /// and hands over to PrintLettersMessageClosedEventHandler without a progress tab. HTML
        /// goes to SearchResponse. Every other output type builds responses with
        /// ClientDematSetupLetterConfig and renders them through LoadReport. A null container leads
        /// to no further action.
        /// </summary>
        void _MainReportSrvClient_GetRptClientDematSetupDataCompleted(object src, MainReportRef.GetRptClientDematSetupDataCompletedEventArgs res)
        {
            IsLoading = false;
            if (res.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, res.Error);
            }
            else
            {
                // The ?. operators let a null container pass through without error, and the null
                // check below then stops processing.
                var resultSet = Decompressor.DeSerialize<ListContainer>(res.Result);

                var DataSource = resultSet?.GetSourceOfType<List<RptClientDematLettersSC>>(0);
                // PrintParamData is replaced on every reply, possibly with null, so signatory
                // values from an earlier run are not reused.
                PrintParamData = resultSet?.GetSourceOfType<PrintAuthoriseSignNameSC>(0);
                if (resultSet != null)
                {
                    if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        Stream PrintStream = (Stream)res.UserState;
                        var _PrintLetters = new PrintingLetters();

                        PrintStream = (Stream)res.UserState;
                        // The lambda captures the rows, stream and printer for use once the dialog
                        // closes; false means no progress tab is added while writing.
                        MessageClosedHandler = new EventHandler((msgSrc, msgArgs) => PrintLettersMessageClosedEventHandler(DataSource, PrintStream, _PrintLetters, false));
                        AppControls.MyMessageHelper.Closed += MessageClosedHandler;
                        var myMessageBox = AppControls.MyMessageHelper.ShowConfirmation(A.D(A.Y.ERROR_MSGS_47));
                    }
                    else if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.HTML)
                    {
                        SearchResponse(resultSet);
                    }
                    else
                    {
                        var xxx = new ClientDematSetupLetterConfig();
                        vReportServiceResponse = xxx.ClientDematSetupLetterConfiguration(DataSource, RptClientDematLetterParamSC);
                        String vDir = string.Empty;
                        // Excel and Email need a destination. If nothing exists at the chosen
                        // path, a directory with that name is created and used; an existing file
                        // gives its folder; an existing directory is used as it is. Cancelling the
                        // dialog skips LoadReport, so nothing is produced.
                        if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Excel || RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
                        {
                            // The suggested name combines CFILENAME with the current time through
                            // the A.D(A.Y.DATETIMEFORMATE) format string.
                            string fileName = string.Format(A.D(A.Y.DATETIMEFORMATE), RptClientDematLetterParamSC.CFILENAME, DateTime.Now);
                            SaveFileDialog Dialog = new SaveFileDialog { FileName = fileName };

                            if (Dialog.ShowDialog() == true)
                            {
                                if (!System.IO.Directory.Exists(Dialog.FileName) && !System.IO.File.Exists(Dialog.FileName))
                                {
                                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(Dialog.FileName);
                                    vDir = Dialog.FileName;
                                }
                                else
                                {
                                    vDir = System.IO.File.Exists(Dialog.FileName) ? System.IO.Path.GetDirectoryName(Dialog.FileName) : Dialog.FileName;
                                }
                                LoadReport(vDir);

                            }

                        }
                        else
                        {
                            // Preview, Word and any other remaining types render without a
                            // directory, so LoadReport receives a null path.
                            LoadReport();
                        }

                    }
                }
            }
        }
        #endregion

        #region GetDematCloseClient
        /// <summary>
        /// Completion for closing letter data. It follows the same flow as the setup handler,
        /// except that Print passes a null stream and adds a progress tab, and report output is
        /// configured by ClientDematRejectionConfig.
        /// </summary>
        void _MainReportSrvClient_GetDataForClientDematCloseLetterDataCompleted(object src, MainReportRef.GetDataForClientDematCloseLetterDataCompletedEventArgs res)
        {
            IsLoading = false;

            if (res.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, res.Error);
            }
            else
            {
                var resultSet = Decompressor.DeSerialize<ListContainer>(res.Result);
                var DataSource = resultSet?.GetSourceOfType<List<RptClientDematLettersSC>>(0);
                PrintParamData = resultSet?.GetSourceOfType<PrintAuthoriseSignNameSC>(0);
                if (resultSet != null)
                {
                    if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        Stream PrintStream = null;
                        var _PrintLetters = new PrintingLetters();
                        if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                        {
                            MessageClosedHandler = new EventHandler((msgSrc, msgArgs) => PrintLettersMessageClosedEventHandler(DataSource, PrintStream, _PrintLetters, true));
                            AppControls.MyMessageHelper.Closed += MessageClosedHandler;
                            var myMessageBox = AppControls.MyMessageHelper.ShowConfirmation(A.D(A.Y.ERROR_MSGS_47));
                        }
                    }
                    else if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.HTML)
                    {

                        SearchResponse(resultSet);
                    }
                    else
                    {
                        var _RptClient = new ClientDematRejectionConfig();
                        vReportServiceResponse = _RptClient.ClientDematRejectionConfiguration(DataSource, RptClientDematLetterParamSC);
                        String vDir = string.Empty;
                        if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Excel || RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
                        {
                            string fileName = string.Format(A.D(A.Y.DATETIMEFORMATE), RptClientDematLetterParamSC.CFILENAME, DateTime.Now);
                            SaveFileDialog Dialog = new SaveFileDialog { FileName = fileName };

                            if (Dialog.ShowDialog() == true)
                            {
                                if (!System.IO.Directory.Exists(Dialog.FileName) && !System.IO.File.Exists(Dialog.FileName))
                                {
                                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(Dialog.FileName);
                                    vDir = Dialog.FileName;
                                }
                                else
                                {
                                    vDir = System.IO.File.Exists(Dialog.FileName) ? System.IO.Path.GetDirectoryName(Dialog.FileName) : Dialog.FileName;
                                }
                                LoadReport(vDir);

                            }

                        }
                        else
                        {
                            LoadReport();
                        }
                    }

                }
            }
        }
        #endregion

        #region GetDematRejectionClient
        /// <summary>
        /// Completion for rejection letter data. It matches the closing handler, including the
        /// progress tab on Print and ClientDematRejectionConfig for report output.
        /// </summary>
        void _MainReportSrvClient_GetRptClientDematRejectionDataCompleted(object src, MainReportRef.GetRptClientDematRejectionDataCompletedEventArgs res)
        {
            IsLoading = false;
            if (res.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, res.Error);
            }
            else
            {
                var resultSet = Decompressor.DeSerialize<ListContainer>(res.Result);
                var DataSource = resultSet?.GetSourceOfType<List<RptClientDematLettersSC>>(0);
                PrintParamData = resultSet?.GetSourceOfType<PrintAuthoriseSignNameSC>(0);
                if (resultSet != null)
                {
                    if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        Stream PrintStream = null;
                        var _PrintLetters = new PrintingLetters();
                        if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                        {
                            MessageClosedHandler = new EventHandler((msgSrc, msgArgs) => PrintLettersMessageClosedEventHandler(DataSource, PrintStream, _PrintLetters, true));
                            AppControls.MyMessageHelper.Closed += MessageClosedHandler;
                            var myMessageBox = AppControls.MyMessageHelper.ShowConfirmation(A.D(A.Y.ERROR_MSGS_47));
                        }
                    }
                    else if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.HTML)
                    {
                        SearchResponse(resultSet);
                    }
                    else
                    {
                        var _RptClientRejection = new ClientDematRejectionConfig();
                        vReportServiceResponse = _RptClientRejection.ClientDematRejectionConfiguration(DataSource, RptClientDematLetterParamSC);
                        String vDir = string.Empty;
                        if (RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Excel || RptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
                        {
                            string fileName = string.Format(A.D(A.Y.DATETIMEFORMATE), RptClientDematLetterParamSC.CFILENAME, DateTime.Now);
                            SaveFileDialog Dialog = new SaveFileDialog { FileName = fileName };

                            if (Dialog.ShowDialog() == true)
                            {
                                if (!System.IO.Directory.Exists(Dialog.FileName) && !System.IO.File.Exists(Dialog.FileName))
                                {
                                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(Dialog.FileName);
                                    vDir = Dialog.FileName;
                                }
                                else
                                {
                                    vDir = System.IO.File.Exists(Dialog.FileName) ? System.IO.Path.GetDirectoryName(Dialog.FileName) : Dialog.FileName;
                                }
                                LoadReport(vDir);

                            }

                        }
                        else
                        {
                            LoadReport();
                        }
                    }

                }
            }
        }
        #endregion

        #region Client and DRN Responses

        /// <summary>
        /// Stores the rejection-mode client list in ClientDetails.ActualClients, which later
        /// lookups reuse, and continues with SingleClient using the name or serial from
        /// e.UserState. A null list shows a no-records message. A service error returns before the
        /// cache is touched.
        /// </summary>
        void _MainReportSrvClient_GetBoSingleForDematClientRejectionCompleted(object sender, MainReportRef.GetBoSingleForDematClientRejectionCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            string NameOrSerial = e.UserState as string;
            ClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (ClientDetails.ActualClients != null)
            {
                SingleClient(NameOrSerial);
                return;
            }
            ShowInformation(A.D(A.Y.NO_RECORDS_FOUND));
        }

        /// <summary>
        /// Setup-mode counterpart of the rejection client handler, with the same caching, user
        /// state and no-records handling.
        /// </summary>
        void _MainReportSrvClient_GetBoSingleClientDematSetupLetterCompleted(object sender, MainReportRef.GetBoSingleClientDematSetupLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            string NameOrSerial = e.UserState as string;
            ClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (ClientDetails.ActualClients != null)
            {
                SingleClient(NameOrSerial);
                return;
            }
            ShowInformation(A.D(A.Y.NO_RECORDS_FOUND));
        }

        /// <summary>
        /// Closing-mode counterpart of the rejection client handler, with the same caching, user
        /// state and no-records handling.
        /// </summary>
        void _MainReportSrvClient_GetBoSingleClientDematCloseLetterCompleted(object sender, MainReportRef.GetBoSingleClientDematCloseLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            string NameOrSerial = e.UserState as string;
            ClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (ClientDetails.ActualClients != null)
            {
                SingleClient(NameOrSerial);
                return;
            }
            ShowInformation(A.D(A.Y.NO_RECORDS_FOUND));
        }

        /// <summary>
        /// The rejection-mode DRN reply is a plain List&lt;RptDRNSingleSC&gt;. The tuple from the
        /// request, holding the editor name and linkEditEnabled, comes back as UserState and tells
        /// GetDrnListResponse whether to cache the list and open the panel.
        /// </summary>
        void _MainReportSrvClient_GetDRNDetailsForDematClientRejectionCompleted(object sender, MainReportRef.GetDRNDetailsForDematClientRejectionCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var DrnList = Decompressor.DeSerialize<List<RptDRNSingleSC>>(e.Result);
            var NameOrSerial = (Tuple<string, bool>)e.UserState;
            GetDrnListResponse(DrnList, NameOrSerial);
        }

        /// <summary>
        /// The setup-mode DRN reply is a ListContainer, and the first List&lt;RptDRNSingleSC&gt;
        /// source is taken from it. The rejection and closing replies are plain lists instead.
        /// </summary>
        void _MainReportSrvClient_GetDrnSingleClientDematSetupLetterCompleted(object sender, MainReportRef.GetDrnSingleClientDematSetupLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var DrnList = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<RptDRNSingleSC>>(0);
            var NameOrSerial = (Tuple<string, bool>)e.UserState;
            GetDrnListResponse(DrnList, NameOrSerial);
        }

        /// <summary>
        /// The closing-mode DRN reply is a plain list, as in rejection mode, and is passed on with
        /// the same tuple.
        /// </summary>
        void _MainReportSrvClient_GetDrnSingleClientDematCloseLetterCompleted(object sender, MainReportRef.GetDrnSingleClientDematCloseLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var DrnList = Decompressor.DeSerialize<List<RptDRNSingleSC>>(e.Result);
            var NameOrSerial = (Tuple<string, bool>)e.UserState;
            GetDrnListResponse(DrnList, NameOrSerial);
        }

        #endregion

        #region MessageClosedEventHandler


        /// <summary>
        /// Runs when the print confirmation closes, and detaches itself first. On Yes the user
        /// picks a file, whose stream replaces PrintStream. A PrintLoader sized to the row count
        /// tracks progress and is added as a tab only when showLoaderTab is true.
        /// ShowDematClientLettersSaveBox then writes the letters with the file name, parameters and
        /// WindowType name. Cancelling the file dialog clears IsLoading. Any result other than Yes
        /// on the confirmation does nothing.
        /// </summary>
        void PrintLettersMessageClosedEventHandler(List<RptClientDematLettersSC> DataSource, Stream PrintStream, PrintingLetters _PrintLetters, bool showLoaderTab)
        {
            AppControls.MyMessageHelper.Closed -= MessageClosedHandler;
            MessageClosedHandler = null;
            if (AppControls.MyMessageHelper.DialogResult == true)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.FileName = RptClientDematLetterParamSC.CFILENAME;
                dlg.Filter = A.D(A.Y.FILTER);
                Nullable<bool> result = dlg.ShowDialog();
                if (result == true)
                {
                    dlg.DefaultExt = A.D(A.Y.DEFAULT_EXT);
                    PrintStream = dlg.OpenFile();
                    PrintLoader _PrintLoader = new PrintLoader();
                    // The progress maximum is the number of letter rows. Each WritingProgress
                    // report sets ProgressValue, and the background worker's completion hides the
                    // progress bar.
                    _PrintLoader.ProgressMaximum = DataSource.Count;
                    if (showLoaderTab)
                    {
                        var tab = AddTabItem(_PrintLoader, _PrintLoader.ReportTabHeader);
                    }
                    _PrintLetters.WritingProgress += (cs, et) =>
                    {
                        _PrintLoader.ProgressValue = et.ProgressPercentage;
                    };
                    _PrintLetters.backgroundworker.RunWorkerCompleted += (ari, REsponse) =>
                    {
                        _PrintLoader.ProgressVisibility = false;
                    };
                    _PrintLoader.PrintCompleted += (pro, res1) =>
                    {
                    };
                    string strFile = _PrintLetters.ShowDematClientLettersSaveBox(DataSource, PrintStream, RptClientDematLetterParamSC.CFILENAME, RptClientDematLetterParamSC, vWindowType.ToString());

                }
                else
                {
                    PrintStream = null;
                    IsLoading = false;
                }

            }
        }

        #endregion

        #region GetServiceMessage

        /// <summary>
        /// Detaches itself so a later UpdateMessages call does not run it twice. After a successful
        /// reply it picks the detail and footer text for the current firm by mode: codes 13 and 14
        /// for rejection, 15 and 16 for setup, and 32 and 33 for closing. A missing code leaves
        /// that field null through the ?. operator. An error clears IsLoading and leaves both
        /// messages unset.
        /// </summary>
        void _MainReportSrvClient_GetReportmsgCompleted(object sender, MainReportRef.GetReportmsgCompletedEventArgs e)
        {
            portalClient.GetReportmsgCompleted -= new EventHandler<MainReportRef.GetReportmsgCompletedEventArgs>(_MainReportSrvClient_GetReportmsgCompleted);

            if (e.Error != null)
            {
                IsLoading = false;
                var serverExceptn = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {

                _lstLetterReportMessageSC = Decompressor.DeSerialize<List<LetterReportMessageSC>>(e.Result);
            }
            if (vWindowType == WindowType.ReportSetupClientDematRejectionLetter)
            {
                LetterReportMessageSC _LetterReportMessageSC = null;
                // When several rows match the firm and code, FirstOrDefault keeps the first one in
                // reply order.
                _LetterReportMessageSC = _lstLetterReportMessageSC.Where(x => x.NFIRMNUMBER == RptClientDematLetterParamSC.NFIRMNUMBER && x.NCODE == 13).FirstOrDefault();
                RptClientDematLetterParamSC.CDetailsMsg = _LetterReportMessageSC?.CCODEDATA;

                _LetterReportMessageSC = _lstLetterReportMessageSC.Where(x => x.NFIRMNUMBER == RptClientDematLetterParamSC.NFIRMNUMBER && x.NCODE == 14).FirstOrDefault();
                RptClientDematLetterParamSC.CFooterMsg = _LetterReportMessageSC?.CCODEDATA;
            }
            if (vWindowType == WindowType.ReportSetupClientDematLetter)
            {
                LetterReportMessageSC _LetterReportMessageSC = null;
                _LetterReportMessageSC = _lstLetterReportMessageSC.Where(x => x.NFIRMNUMBER == RptClientDematLetterParamSC.NFIRMNUMBER && x.NCODE == 15).FirstOrDefault();
                RptClientDematLetterParamSC.CDetailsMsg = _LetterReportMessageSC?.CCODEDATA;

                _LetterReportMessageSC = _lstLetterReportMessageSC.Where(x => x.NFIRMNUMBER == RptClientDematLetterParamSC.NFIRMNUMBER && x.NCODE == 16).FirstOrDefault();
                RptClientDematLetterParamSC.CFooterMsg = _LetterReportMessageSC?.CCODEDATA;
            }
            if (vWindowType == WindowType.ReportCloseClientDematLetter)
            {
                LetterReportMessageSC _LetterReportMessageSC = null;
                _LetterReportMessageSC = _lstLetterReportMessageSC.Where(x => x.NFIRMNUMBER == RptClientDematLetterParamSC.NFIRMNUMBER && x.NCODE == 32).FirstOrDefault();
                RptClientDematLetterParamSC.CDetailsMsg = _LetterReportMessageSC?.CCODEDATA;

                _LetterReportMessageSC = _lstLetterReportMessageSC.Where(x => x.NFIRMNUMBER == RptClientDematLetterParamSC.NFIRMNUMBER && x.NCODE == 33).FirstOrDefault();
                RptClientDematLetterParamSC.CFooterMsg = _LetterReportMessageSC?.CCODEDATA;
            }
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Sets the default file name and tab header for the mode and returns the window title. Any
        /// WindowType other than rejection or closing gets the setup values. LoadReport later reads
        /// TabHeader for the client list header, so the header set here also appears in that list.
        /// </summary>
        public string GetTitle()
        {
            if (vWindowType == WindowType.ReportSetupClientDematRejectionLetter)
            {
                ReportCriteria.DefaultFileName = A.D(A.Y.RPTDEMATREJECTIONLETTERS);
                TabHeader = Constants.CDSLClientDematRejectionHeader;
                return "Demat Client Rejection Letters";
            }
            else if (vWindowType == WindowType.ReportCloseClientDematLetter)
            {
                ReportCriteria.DefaultFileName = A.D(A.Y.RPTDEMATCLOSINGLETTERS);
                TabHeader = A.D(A.Y.CLIENT_DEMAT_CLOSING_REQUEST_REPORT);

                return A.D(A.Y.DEMAT_CLOSING_LETTERS);
            }
            else
            {
                ReportCriteria.DefaultFileName = A.D(A.Y.RPTDEMATSETUPLETTERS);
                TabHeader = Constants.CDSLClientDematOpeningHeader;
                return A.D(A.Y.DEMAT_SETUP_LETTERS);
            }
        }
        /// <summary>
        /// Aborts the service client, so replies still pending are not delivered to this screen. It
        /// then detaches the service, grid, editor, search panel and client handlers and nulls the
        /// references to controls and data. After this the instance is not meant to be used again,
        /// since its handlers would find null fields.
        /// </summary>
        public void Dispose()
        {
            if (portalClient != null)
            {
                portalClient.Abort();
                portalClient.GetBoSingleForDematClientRejectionCompleted -= new EventHandler<MainReportRef.GetBoSingleForDematClientRejectionCompletedEventArgs>(_MainReportSrvClient_GetBoSingleForDematClientRejectionCompleted);
                portalClient.GetBoSingleClientDematSetupLetterCompleted -= new EventHandler<MainReportRef.GetBoSingleClientDematSetupLetterCompletedEventArgs>(_MainReportSrvClient_GetBoSingleClientDematSetupLetterCompleted);
                portalClient.GetDrnSingleClientDematSetupLetterCompleted -= new EventHandler<MainReportRef.GetDrnSingleClientDematSetupLetterCompletedEventArgs>(_MainReportSrvClient_GetDrnSingleClientDematSetupLetterCompleted);
                portalClient.GetDRNDetailsForDematClientRejectionCompleted -= new EventHandler<MainReportRef.GetDRNDetailsForDematClientRejectionCompletedEventArgs>(_MainReportSrvClient_GetDRNDetailsForDematClientRejectionCompleted);
                portalClient.GetRptClientDematRejectionDataCompleted -= new EventHandler<MainReportRef.GetRptClientDematRejectionDataCompletedEventArgs>(_MainReportSrvClient_GetRptClientDematRejectionDataCompleted);
                portalClient.GetRptClientDematSetupDataCompleted -= new EventHandler<MainReportRef.GetRptClientDematSetupDataCompletedEventArgs>(_MainReportSrvClient_GetRptClientDematSetupDataCompleted);
                portalClient.GetDataForClientDematCloseLetterDataCompleted -= new EventHandler<MainReportRef.GetDataForClientDematCloseLetterDataCompletedEventArgs>(_MainReportSrvClient_GetDataForClientDematCloseLetterDataCompleted);
                portalClient.GetBoSingleClientDematCloseLetterCompleted -= new EventHandler<MainReportRef.GetBoSingleClientDematCloseLetterCompletedEventArgs>(_MainReportSrvClient_GetBoSingleClientDematCloseLetterCompleted);
                portalClient.GetDrnSingleClientDematCloseLetterCompleted -= new EventHandler<MainReportRef.GetDrnSingleClientDematCloseLetterCompletedEventArgs>(_MainReportSrvClient_GetDrnSingleClientDematCloseLetterCompleted);
                portalClient = null;
            }

            UDSClient.dgvUDSSearchView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            UDSClient.chkUDS.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkUDS_EditValueChanged);
            ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);

            ctxtFromDRN.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(ctxtFromDRN_Validate);
            ctxtToDRN.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(ctxtFromDRN_Validate);
            ctxtFromDRN.SearchClicked -= ctxtFromDRN_SearchClicked;
            ctxtToDRN.SearchClicked -= ctxtFromDRN_SearchClicked;
            UDSClient.ClientSearchClicked -= new UDSControl.SearchClickedHandler(UDSControl_ClientSearchClicked);
            UDSClient.OnRowDelete -= new UDSControl.OnRowDeleteHandler(UDSControl_OnRowDelete);
            chkSlider.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            chkRejDate.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkRejDate_EditValueChanged);

            ClientDetails.SearchClicked -= new NewClientDetails.SearchClickHandler(ClientDetails_SearchClicked);
            vUDSClients = null;
            vReportParameters = null;
            vCurrentCompanyCurrentCompanySc = null;
            chkSlider = null;
            CheckLbl = null;
            chkRejDate = null;
            chkClientType = null;
            ClientDetails = null;
            UDSLayout = null;
            FromDRNItem = null;
            ToDRNItem = null;
            ClientTypeGroup = null;
            LayoutGrp = null;
            ImportlyoItem = null;
            FooterlyoItem = null;
            layoutItem3 = null;
            LetterDateLayout = null;
            ucImportExcel = null;
            ReportCriteria = null;
            RptClientDematLetterParamSC = null;
            memo1 = null;
            memo2 = null;
            ctxtFromDRN = null;
            ctxtToDRN = null;
            UDSClient = null;
        }

        /// <summary>
        /// This report screen offers no CRUD toolbar or backstage; both getters return null and
        /// IntializeCRUD does nothing.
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
        /// Both branches return the DP combo, so initial focus lands there whether or not the
        /// company has multiple DPs.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return Company.IsMultiDP ? ReportCriteria.dpComboEdit : ReportCriteria.dpComboEdit;
            }
        }

        /// <summary>
        /// This screen supplies no Excel parameters and returns null.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }

}
