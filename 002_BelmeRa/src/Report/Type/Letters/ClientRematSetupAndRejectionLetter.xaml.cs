/*
 * Runs a WPF report screen that prints client letters in one of two modes, chosen by the window
 * type: a rejection letter, or a setup letter for TransactionStatementToClientAfterRemat. The
 * constructors wire the button callbacks and the service completion handlers, then ask for the
 * letter message text. Every service call is asynchronous, so each request only starts work and
 * its Completed handler carries it on, using UserState to learn which editor asked. Print, preview
 * and digital runs validate the DataContext parameter object, copy company details onto it and
 * send it serialized. The reply is routed by output type to a bulk PDF writer, a mail-merge tab or
 * XtraReports viewers, while client and RRN lists are fetched on demand and cached until the DP or
 * dates change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports.Letters;
using BelmeRa.Report.PrintFile;
using BelmeRa.Report.ReportConfiguration.Letters;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using BelmeRa.DataControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using System.Windows.Media.Animation;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for ClientRematSetupAndRejectionLetter.xaml
    /// </summary>
    /// 
    public partial class ClientRematSetupAndRejectionLetter : BaseControl, IBaseControl
    {
        #region Constructors
        /// <summary>
        /// Builds the screen for the given window type. The parameter object is created before any
        /// handler is attached because it becomes the DataContext that every later step reads and
        /// writes. TransactionStatementToClientAfterRemat selects the setup letter; any other
        /// window type falls to the rejection letter branch. The message request is sent only after
        /// its Completed handler is attached, so the reply always finds a listener.
        /// </summary>
        public ClientRematSetupAndRejectionLetter(WindowType vWindowType)
        {
            this.InitializeComponent();
            CurrWindowType = vWindowType;
            mainReport = ServiceFactory.GetMainReportSrvClient();
            HelperSrv = ServiceFactory.GetHelpersSrvClient();
            // The firm number starts as the current firm; SetCompany, FilterAndGetData and each
            // service call later key on this NFIRMNUMBER.
            _RptClientRematSetupAndRejectionParamSC = new RptClientRematSetupAndRejectionParamSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            // Print and Word share RunReportPrint; the REPORTOUTPUTTYPE held on the parameter
            // object, not the button, decides what the reply produces.
            this.btnView.Preview = PrintPreview;
            this.btnView.Print = RunReportPrint;
            this.btnView.Word = RunReportPrint;
            // The Digital button is wired only in this constructor, and RunDigital reads the
            // slider that chkSlider_Loaded captures.
            this.btnView.Digital = RunDigital;
            this.ReportCriteria.ShowDigital = true;
            // A row picked in the search panel is written back as an RRN bound through
            // SearchPanel_RowSearchedClicked.
            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // A change of DP or dates raised here clears the cached client and RRN lists, so the
            // next search fetches them again.
            this.ReportCriteria.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            // Hooks the UDS grid events; it must follow InitializeComponent because _UDSControl is
            // created from the XAML.
            Loaded_WorkFlow();
            mainReport.GetDataForClientRematSetupAndRejectionLetterCompleted += new EventHandler<BelmeRa.MainReportRef.GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetDataForClientRematSetupAndRejectionLetterCompleted);
            mainReport.GetBoSingleClientRematSetupAndRejectionLetterCompleted += new EventHandler<BelmeRa.MainReportRef.GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetBoSingleClientRematSetupAndRejectionLetterCompleted);
            mainReport.GetRRNForClientRematSetupAndRejectionLetterCompleted += new EventHandler<BelmeRa.MainReportRef.GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetRRNForClientRematSetupAndRejectionLetterCompleted);
            mainReport.GetReportmsgCompleted += new EventHandler<BelmeRa.MainReportRef.GetReportmsgCompletedEventArgs>(_MainReportSrvClient_GetReportmsgCompleted);
            // Requests the letter message text; its Completed handler detaches itself, so it fills
            // CDetailsMsg and CFooterMsg once per instance.
            mainReport.GetReportmsgAsync("166", null);
            if (CurrWindowType == WindowType.TransactionStatementToClientAfterRemat)
            {
                // Setup mode: the criteria panel, the client details panel and SelectedLetterKey
                // must all agree, because every service call sends SelectedLetterKey.
                ReportCriteria.ReportType = ReportNames.ClientRematSetupLetter;
                SelectedLetterKey = LetterKey.RematSetup;
                NewClientDetails.ReportType = ReportNames.ClientRematSetupLetter;
                // The default export name is the text of the enum member, taken through
                // Convert.ToString.
                ReportCriteria.DefaultFileName = Convert.ToString(GroupsReports.RematSetupLetter);
                ReportCriteria.ShowWord = false;
            }
            else
            {
                // Rejection mode, taken for every window type other than
                // TransactionStatementToClientAfterRemat.
                SelectedLetterKey = LetterKey.RematRejection;
                ReportCriteria.ReportType = ReportNames.ClientRematSetupAndRejectionLetter;
                NewClientDetails.ReportType = ReportNames.ClientRematSetupAndRejectionLetter;
                ReportCriteria.DefaultFileName = Convert.ToString(GroupsReports.RematRejectionLetter);
                // Email output is offered only when the current company's NDPID equals 48800; for
                // every other company it keeps the panel's own setting.
                if (Company.Current.NDPID == 48800)
                {
                    ReportCriteria.ShowEmail = true;
                }
                ReportCriteria.ShowWord = false;
            }
        }



        /// <summary>
        /// Opens straight into rejection mode with a DRF string list and a rejection flag supplied
        /// by the caller. The letter key and report type are forced to rejection whatever window
        /// type is passed, though CurrWindowType still keeps the value given. The date range, DP
        /// details and client search are switched off, and the Digital button is not wired here.
        /// </summary>
        public ClientRematSetupAndRejectionLetter(WindowType vWindowType, string vDrfStringList, Boolean vrejection)
        {
            this.InitializeComponent();
            this.InitializeComponent();
            CurrWindowType = vWindowType;
            mainReport = ServiceFactory.GetMainReportSrvClient();
            HelperSrv = ServiceFactory.GetHelpersSrvClient();
            _RptClientRematSetupAndRejectionParamSC = new RptClientRematSetupAndRejectionParamSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            this.btnView.Preview = PrintPreview;
            this.btnView.Print = RunReportPrint;
            this.btnView.Word = RunReportPrint;
            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            this.ReportCriteria.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            Loaded_WorkFlow();
            mainReport.GetDataForClientRematSetupAndRejectionLetterCompleted += new EventHandler<BelmeRa.MainReportRef.GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetDataForClientRematSetupAndRejectionLetterCompleted);
            mainReport.GetBoSingleClientRematSetupAndRejectionLetterCompleted += new EventHandler<BelmeRa.MainReportRef.GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetBoSingleClientRematSetupAndRejectionLetterCompleted);
            mainReport.GetRRNForClientRematSetupAndRejectionLetterCompleted += new EventHandler<BelmeRa.MainReportRef.GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetRRNForClientRematSetupAndRejectionLetterCompleted);


            // The parameter object is replaced with one carrying CDRFSTRINGLIST and IsRejection.
            // Because the property setter swaps the DataContext, bindings move to this instance
            // and the one built above is dropped.
            CurrWindowType = vWindowType;
            _RptClientRematSetupAndRejectionParamSC = new RptClientRematSetupAndRejectionParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, CDRFSTRINGLIST = vDrfStringList, IsRejection = vrejection };
            // Marks the run as keyed on the rejection date from the start.
            chkRejDate.IsChecked = true;
            // Locks the date pickers, date filter, previous-selection box, DP details and the
            // client search panel, so the user cannot widen or change the criteria in this mode.
            DisableDate(false);

            // The same three button callbacks are assigned again; the delegate properties simply
            // take the same values.
            this.btnView.Preview = PrintPreview;
            this.btnView.Print = RunReportPrint;
            this.btnView.Word = RunReportPrint;
            mainReport.GetReportmsgCompleted += new EventHandler<BelmeRa.MainReportRef.GetReportmsgCompletedEventArgs>(_MainReportSrvClient_GetReportmsgCompleted);
            mainReport.GetReportmsgAsync("166", null);
            SelectedLetterKey = LetterKey.RematRejection;
            ReportCriteria.ReportType = ReportNames.ClientRematSetupAndRejectionLetter;
            NewClientDetails.ReportType = ReportNames.ClientRematSetupAndRejectionLetter;
            ReportCriteria.DefaultFileName = Convert.ToString(GroupsReports.RematRejectionLetter);
            // As in the other constructor, email output is enabled only for NDPID 48800.
            if (Company.Current.NDPID == 48800)
            {
                ReportCriteria.ShowEmail = true;
            }
        }
        #endregion

        #region Variables & Properties

        /// <summary>
        /// Shared service proxy for every request on this screen; Dispose aborts it and detaches
        /// the handlers.
        /// </summary>
        BelmeRa.MainReportRef.MainReportSrvClient mainReport;
        BelmeRa.HelpersRef.HelpersSrvClient HelperSrv;
        /// <summary>
        /// Built by ClientRematSetupAndRejectionConfiguration from the latest data reply and walked
        /// by GetReport; it is also handed to each ReportModel.
        /// </summary>
        List<ReportServiceResponse> _RptClientReportServiceResponseList;
        /// <summary>
        /// Client list last loaded into the UDS grid; its count decides whether toggling the slider
        /// first asks for confirmation.
        /// </summary>
        List<SelectedClientSC> _UDSView;
        CompanySC SelectedCompany;
        /// <summary>
        /// Running counter that names each viewer tab; the prefix increment makes the first tab
        /// "ReportViewer1", the next "ReportViewer2".
        /// </summary>
        int iReportCount;
        /// <summary>
        /// Cached RRN list for the current firm and date range; null means the next search goes to
        /// the service, and a DP or date change resets it.
        /// </summary>
        List<RptRRNSingleSC> oListRRNESR;
        /// <summary>
        /// LetterKey value sent with every data, client and RRN request, so the service returns
        /// rows for the current letter mode.
        /// </summary>
        string SelectedLetterKey;
        /// <summary>
        /// Normal/advanced slider, captured when it loads; it stays null until then, and
        /// chkUDSToggleButton returns early while it is null.
        /// </summary>
        CheckEdit _ChkNormalAdvancedSlider;
        /// <summary>
        /// Holds the one pending dialog-closed handler, so the handler can remove itself from
        /// MyMessageHelper.Closed when the dialog closes.
        /// </summary>
        EventHandler OkCancelClickHandler;
        /// <summary>
        /// Signature details from the latest data reply; the report parameters for the signatory
        /// are set only when this is not null.
        /// </summary>
        PrintAuthoriseSignNameSC cPrintSignature;
        /// <summary>
        /// Message rows from the GetReportmsg reply, filtered by firm and NCODE to fill the detail
        /// and footer text.
        /// </summary>
        List<LetterReportMessageSC> _ListReportMsg;

        WindowType _CurrWindowType;
        public WindowType CurrWindowType
        {
            get
            {
                return _CurrWindowType;
            }
            set
            {
                _CurrWindowType = value;
            }
        }

        /// <summary>
        /// The parameter object is kept as the DataContext so the XAML bindings edit it directly.
        /// The getter returns null whenever the DataContext holds any other type.
        /// </summary>
        public RptClientRematSetupAndRejectionParamSC _RptClientRematSetupAndRejectionParamSC
        {
            get
            {
                return DataContext as RptClientRematSetupAndRejectionParamSC;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Client details list after the firm filter, reset to unchecked and sorted by BO id before
        /// it is loaded into NewClientDetails.
        /// </summary>
        public List<SelectedClientSC> FilteredClients { get; set; }

        #endregion Variables & Properties

        #region Button Methods

        /// <summary>
        /// Preview path. It returns true once the data request has been sent, not when the report
        /// is ready, because the report is built later in the data Completed handler. SetCompany
        /// must run before GetClientData so the serialized parameters carry the company fields.
        /// </summary>
        private bool PrintPreview()
        {
            Boolean vValid;
            vValid = MyValidationHelper.IsValid(this);
            if (vValid == true)
            {
                // CheckValid shows its own message, so this branch returns false without a second
                // dialog.
                if (CheckValid() == true)
                {
                    SetCompany();
                    GetClientData();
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
            return vValid;
        }

        /// <summary>
        /// Digital path. Beyond the preview checks it validates the UDS grid, and when the slider
        /// is on it needs at least one UDS client. When the slider is off it clears UDSClients so
        /// no earlier client filter is sent. It dereferences the slider, so it expects
        /// chkSlider_Loaded to have run.
        /// </summary>
        private bool RunDigital()
        {
            // The single | evaluates both checks, so errors are marked on the form and on the UDS
            // grid before false is returned.
            if (!MyValidationHelper.IsValid(this)
                                            |
                !MyValidationHelper.IsValid(_UDSControl.dgvUDSSearchView, this))
            {
                return false;
            }
            Boolean vValid;
            vValid = MyValidationHelper.IsValid(this);
            if (vValid == true)
            {
                if (CheckValid() == true)
                {
                    // With the slider on, UDSRedValidate both counts the grid rows and rebuilds
                    // the UDSClients clause from them; zero rows stops the run.
                    if (_ChkNormalAdvancedSlider.IsChecked.Value)
                    {
                        if (UDSRedValidate() <= 0)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        _RptClientRematSetupAndRejectionParamSC.UDSClients = string.Empty;
                    }
                    SetCompany();
                    GetClientData();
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
            return vValid;
        }

        /// <summary>
        /// Shared by Print and Word. The steps match PrintPreview, and the output type on the
        /// parameter object decides whether the reply is shown, saved or exported.
        /// </summary>
        private bool RunReportPrint()
        {
            Boolean vValid;
            vValid = MyValidationHelper.IsValid(this);
            if (vValid == true)
            {
                if (CheckValid() == true)
                {
                    SetCompany();
                    GetClientData();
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
            return vValid;
        }

        #endregion Button Methods

        #region Private

        /// <summary>
        /// Copies company and run-date settings onto the parameter object before it is serialized.
        /// Single throws if no company, or more than one, has the selected firm number.
        /// bRunDateRunTime is true only when CPrintRunDate is exactly "RD/RT".
        /// </summary>
        private void SetCompany()
        {
            SelectedCompany = Data.Companies.Single(i => i.NFIRMNUMBER == _RptClientRematSetupAndRejectionParamSC.NFIRMNUMBER);

            _RptClientRematSetupAndRejectionParamSC.SetCompany(SelectedCompany);
            _RptClientRematSetupAndRejectionParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _RptClientRematSetupAndRejectionParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            _RptClientRematSetupAndRejectionParamSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress;
            _RptClientRematSetupAndRejectionParamSC.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "RD/RT" ? true : false);
        }

        /// <summary>
        /// Checks the criteria and shows one message for the first rule that fails. With UDS on, at
        /// least one UDS client is needed. RRN From and To must be given together, and To must not
        /// be below From. Client names must come in pairs, and so must client ids.
        /// </summary>
        private bool CheckValid()
        {
            if (_RptClientRematSetupAndRejectionParamSC.UDS)
            {
                if (UDSRedValidate() <= 0)
                {
                    ShowInformation("Please Select DP for Banned Clients criteria.");
                    return false;
                }
            }
            else
            {
                // With UDS off the clause is emptied, so an earlier UDS selection is not sent to
                // the service.
                _RptClientRematSetupAndRejectionParamSC.UDSClients = string.Empty;
            }

            // True when exactly one RRN bound is filled: From "100" with To blank fails, and both
            // blank passes.
            if ((!String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CRRNFROM) && String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CRRNTO) || (String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CRRNFROM) && !String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CRRNTO))))
            {
                if ((String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CRRNFROM)))
                {
                    ShowInformation("Please select From RRN Number");
                }
                else
                {
                    ShowInformation("Please select To RRN Number");
                }
                return false;
            }
            if (!String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CRRNFROM))
            {
                if (!String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CRRNTO))
                {
                    // The bounds are compared as numbers: From "120" with To "95" is rejected,
                    // while From "95" with To "120" passes.
                    if (Convert.ToInt64(_RptClientRematSetupAndRejectionParamSC.CRRNTO) < Convert.ToInt64(_RptClientRematSetupAndRejectionParamSC.CRRNFROM))
                    {
                        ShowInformation("To RRN number should be grater than equal to From RRN number.");
                        return false;
                    }
                }
            }
            // Exactly one filled name fails; both blank or both filled passes.
            if (!String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CFROMCLIENTNAME) && String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CTOCLIENTNAME)
                ||
                !String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CTOCLIENTNAME) && String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CFROMCLIENTNAME))
            {
                ShowInformation("Please enter both client names.");
                return false;
            }

            if (!String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CFROMCLIENTID) && String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CTOCLIENTID)
                ||
                !String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CTOCLIENTID) && String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CFROMCLIENTID))
            {
                ShowInformation("Please enter both client ids");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the number of rows in the UDS grid when UDS is on, and 0 otherwise. When rows
        /// exist it also rebuilds UDSClients as an IN list. Each id is wrapped in single quotes,
        /// embedded quotes are doubled and a null id becomes '' : ids A1 and O'B give "in
        /// ('A1','O''B')". With zero rows UDSClients is left as it was.
        /// </summary>
        private int UDSRedValidate()
        {
            if (_RptClientRematSetupAndRejectionParamSC.UDS)
            {
                if (_UDSControl.UDSClientCollection.Count > 0)
                {
                    _RptClientRematSetupAndRejectionParamSC.UDSClients = string.Format("in ({0})", String.Join(",", _UDSControl.UDSClientCollection.Select(x => "'" + (x.cClientBoId ?? string.Empty).Replace("'", "''") + "'").ToArray()));
                }
                return _UDSControl.UDSClientCollection.Count;
            }
            return 0;
        }

        /// <summary>
        /// Enables or disables, as one group, the date controls, DP details, the client search
        /// panel and the client list, using the same flag for all.
        /// </summary>
        private void DisableDate(Boolean bValue)
        {
            this.ReportCriteria.dateFrom.IsEnabled = bValue;
            this.ReportCriteria.dateTo.IsEnabled = bValue;
            this.ReportCriteria.cmbDateFilter.IsEnabled = bValue;
            this.ReportCriteria.chkPreviousSelectAction.IsEnabled = bValue;
            this.ReportCriteria.DmatDetailsControl.IsEnabled = bValue;
            this.SearchControlPanel.IsEnabled = bValue;
            this.NewClientDetails.DisableClients(bValue);
        }

        /// <summary>
        /// Walks every service response from the configuration step. Client-list responses go to
        /// ReportModel.CallXtraReportClientlist; all others build the letter report through
        /// GetClientListReport. vExportFilePath is null for on-screen output and a folder for the P
        /// and Z outputs.
        /// </summary>
        private void GetReport(String vExportFilePath = null)
        {
            foreach (var item in _RptClientReportServiceResponseList)
            {
                if (item.Identity == ReportIdentity.Client)
                {
                    ReportModel vReportModel = new ReportModel();
                    // The caption passed last is TabHeader followed by "( from to to )", with both
                    // dates in dd/MMM/yyyy; TabHeader is the text GetTitle set.
                    vReportModel.CallXtraReportClientlist((item.DataList as List<ReportClientListSC>)
                                                          , vExportFilePath
                                                          , item.FileName
                                                          , _RptClientRematSetupAndRejectionParamSC
                                                          , SelectedCompany
                                                          , this
                                                          , _RptClientReportServiceResponseList
                                                          , SelectedLetterKey
                                                          , this.TabHeader
                                                          + "( "
                                                          + _RptClientRematSetupAndRejectionParamSC.DFROMDATE.ToString("dd/MMM/yyyy") + " to " + _RptClientRematSetupAndRejectionParamSC.DTODATE.ToString("dd/MMM/yyyy")
                                                          + " )");
                }
                else
                {
                    // The cast yields null when DataList holds any other type, and that null is
                    // passed on as the row list.
                    GetClientListReport(item.DataList as List<RptClientRematSetupAndRejectionSC>, vExportFilePath, item.FileName);
                }
            }
        }

        /// <summary>
        /// Builds the XtraReport for the current mode and fills its named parameters from the
        /// parameter object, the selected company and the company parameters. The two blocks are
        /// separate ifs keyed on the window type, so a type that matches neither builds nothing.
        /// Only output type N opens a viewer tab here; the report itself goes to ReportModel with
        /// the rows.
        /// </summary>
        private void GetClientListReport(List<RptClientRematSetupAndRejectionSC> vRptClientRematSetupAndRejectionSC, String vExportFilePath = null, string vFileName = null)
        {
            RptClientRematRejectionLetter oRptClientRematSetupAndRejection;

            // Rejection mode uses RptClientRematRejectionLetter.
            if (CurrWindowType == WindowType.ClientRematSetupAndRejectionLetter)
            {
                oRptClientRematSetupAndRejection = new RptClientRematRejectionLetter();
                oRptClientRematSetupAndRejection.Parameters["paragrmReportBaseSC"].Value = _RptClientRematSetupAndRejectionParamSC;
                oRptClientRematSetupAndRejection.Parameters["FileName"].Value = vFileName;
                oRptClientRematSetupAndRejection.Parameters["ExportFilePath"].Value = vExportFilePath;
                oRptClientRematSetupAndRejection.Parameters["bRunDateRunTime"].Value = _RptClientRematSetupAndRejectionParamSC.bRunDateRunTime;
                // Only the first address line is trimmed in this block; in the setup block below
                // it is passed as stored.
                oRptClientRematSetupAndRejection.Parameters["CompanyAddress1"].Value = SelectedCompany.CADDRESS1.Trim();
                oRptClientRematSetupAndRejection.Parameters["CompanyAddress2"].Value = SelectedCompany.CADDRESS2;
                oRptClientRematSetupAndRejection.Parameters["CompanyAddress3"].Value = SelectedCompany.CADDRESS3;
                oRptClientRematSetupAndRejection.Parameters["CompanyCityStatePin"].Value = SelectedCompany.CCOMPANYCITYSTATEPIN;
                oRptClientRematSetupAndRejection.Parameters["CompanyName"].Value = SelectedCompany.CCOMPANYNAME.ToUpper();
                oRptClientRematSetupAndRejection.Parameters["cCompanyName"].Value = SelectedCompany.CCOMPANYNAME.ToUpper();
                // Each non-blank part gets a label and a line break, with the website last and no
                // break after it: telephone "123" and fax "456" alone give "Tel No.: 123\nFax:
                // 456\n".
                oRptClientRematSetupAndRejection.Parameters["Phone"].Value =
                    (SelectedCompany.CTELEPHONE.Trim() != "" ? "Tel No.: " + SelectedCompany.CTELEPHONE.Trim() + "\n" : "") +
                    (SelectedCompany.CFAX.Trim() != "" ? "Fax: " + SelectedCompany.CFAX.Trim() + "\n" : "") +
                    (SelectedCompany.CEMAIL.Trim() != "" ? "Email: " + SelectedCompany.CEMAIL.Trim() + "\n" : "") +
                    (SelectedCompany.CWEBSITE.Trim() != "" ? " Website: " + SelectedCompany.CWEBSITE.Trim() : "");
                oRptClientRematSetupAndRejection.Parameters["FromDate"].Value = _RptClientRematSetupAndRejectionParamSC.DFROMDATE.ToString("dd/MMM/yyyy");
                // A blank or whitespace pre-printed setting is passed as an empty string.
                oRptClientRematSetupAndRejection.Parameters["PrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) == true ? "" : Company.Parameters.CPrePrinted;
                oRptClientRematSetupAndRejection.Parameters["sReportOutputType"].Value = _RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE.ToString();
                // PAN and CIN parts are added only when non-blank and each ends in a space: PAN
                // "X1" with a blank CIN gives "PAN: X1 ".
                oRptClientRematSetupAndRejection.Parameters["PANIN"].Value = ((SelectedCompany.CITPANNUMBER.Trim() != "" ? "PAN: " + SelectedCompany.CITPANNUMBER.Trim() + " " : "") + (SelectedCompany.CCIN.Trim() != "" ? "CIN: " + SelectedCompany.CCIN.Trim() + " " : ""));
                // This parameter holds the establishment date: "Est. " plus the formatted date, or
                // empty when the text is blank or equals "01/Jan/1753".
                oRptClientRematSetupAndRejection.Parameters["Cin"].Value = (Extensions.GetString(SelectedCompany.DSTREGDDATE.Date).Trim() != string.Empty ? (Extensions.GetString(SelectedCompany.DSTREGDDATE.Date).Trim() != "01/Jan/1753" ? "Est. " + Extensions.GetString(SelectedCompany.DSTREGDDATE.Date).Trim() : string.Empty) : string.Empty);
                oRptClientRematSetupAndRejection.Parameters["ToDate"].Value = _RptClientRematSetupAndRejectionParamSC.DTODATE.ToString("dd/MMM/yyyy");
                oRptClientRematSetupAndRejection.Parameters["NDPID"].Value = _RptClientRematSetupAndRejectionParamSC.NDPID;
                oRptClientRematSetupAndRejection.Parameters["paragrmStampimunebottom"].Value = Company.Parameters.NReportTop;
                oRptClientRematSetupAndRejection.Parameters["NSortOrder"].Value = _RptClientRematSetupAndRejectionParamSC.NSORTORDER;
                oRptClientRematSetupAndRejection.Parameters["HTMLPASSWORD"].Value = Company.Parameters.NHTMLPASSWORD;
                oRptClientRematSetupAndRejection.Parameters["Financialyear"].Value = Company.Current.CFINANCIALYEAR;
                // When the reply carried no signature, these two parameters keep the report's own
                // values.
                if (cPrintSignature != null)
                {
                    oRptClientRematSetupAndRejection.Parameters["AuthorisedSignatory"].Value = cPrintSignature.CAUTHORISEDSIGNATORY;
                    oRptClientRematSetupAndRejection.Parameters["PrintSignature"].Value = cPrintSignature.CPRINTSIGNATURE;
                }

                // ReportModel takes the report, output type, rows, this control and the response
                // list; for output types other than N no tab is added here.
                ReportModel vReportModel = new ReportModel(oRptClientRematSetupAndRejection, _RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE, vRptClientRematSetupAndRejectionSC, this, _RptClientReportServiceResponseList);
                if (_RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE == ReportOutputType.N)
                {
                    // Prefix increment, so the first viewer opened on this screen is named
                    // "ReportViewer1".
                    DevExpress.Xpf.Core.DXTabItem vTabItem = AddTabItem(vReportModel, "ReportViewer" + ++iReportCount);
                    IsLoading = false;
                }
                vRptClientRematSetupAndRejectionSC = null;
                oRptClientRematSetupAndRejection = null;
            }

            // Setup mode uses RptClientRematSetupLetter with the same company and date parameters.
            // The repository parameter is named through the report's constant, and the report-top
            // value goes to HIDETOP instead of paragrmStampimunebottom.
            if (CurrWindowType == WindowType.TransactionStatementToClientAfterRemat)
            {
                RptClientRematSetupLetter oRptClientRematSetupLetter;
                oRptClientRematSetupLetter = new RptClientRematSetupLetter();
                oRptClientRematSetupLetter.Parameters[RptClientRematSetupLetter.ParameterConstantReport.PAR_REPORT_REPOSITORY].Value = _RptClientRematSetupAndRejectionParamSC;
                oRptClientRematSetupLetter.Parameters["FileName"].Value = vFileName;
                oRptClientRematSetupLetter.Parameters["ExportFilePath"].Value = vExportFilePath;
                oRptClientRematSetupLetter.Parameters["bRunDateRunTime"].Value = _RptClientRematSetupAndRejectionParamSC.bRunDateRunTime;
                oRptClientRematSetupLetter.Parameters["CompanyAddress1"].Value = SelectedCompany.CADDRESS1;
                oRptClientRematSetupLetter.Parameters["CompanyAddress2"].Value = SelectedCompany.CADDRESS2;
                oRptClientRematSetupLetter.Parameters["CompanyAddress3"].Value = SelectedCompany.CADDRESS3;
                oRptClientRematSetupLetter.Parameters["CompanyCityStatePin"].Value = SelectedCompany.CCOMPANYCITYSTATEPIN;
                oRptClientRematSetupLetter.Parameters["CompanyName"].Value = SelectedCompany.CCOMPANYNAME.ToUpper();
                oRptClientRematSetupLetter.Parameters["cCompanyName"].Value = SelectedCompany.CCOMPANYNAME.ToUpper();
                oRptClientRematSetupLetter.Parameters["Phone"].Value =
                      (SelectedCompany.CTELEPHONE.Trim() != "" ? "Tel No.: " + SelectedCompany.CTELEPHONE.Trim() + "\n" : "") +
                    (SelectedCompany.CFAX.Trim() != "" ? "Fax: " + SelectedCompany.CFAX.Trim() + "\n" : "") +
                    (SelectedCompany.CEMAIL.Trim() != "" ? "Email: " + SelectedCompany.CEMAIL.Trim() + "\n" : "") +
                    (SelectedCompany.CWEBSITE.Trim() != "" ? " Website: " + SelectedCompany.CWEBSITE.Trim() : "");
                oRptClientRematSetupLetter.Parameters["FromDate"].Value = _RptClientRematSetupAndRejectionParamSC.DFROMDATE.ToString("dd/MMM/yyyy");
                oRptClientRematSetupLetter.Parameters["PrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) == true ? "" : Company.Parameters.CPrePrinted;
                oRptClientRematSetupLetter.Parameters["sReportOutputType"].Value = _RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE.ToString();
                oRptClientRematSetupLetter.Parameters["PANIN"].Value = ((SelectedCompany.CITPANNUMBER.Trim() != "" ? "PAN: " + SelectedCompany.CITPANNUMBER.Trim() + " " : "") + (SelectedCompany.CCIN.Trim() != "" ? "CIN: " + SelectedCompany.CCIN.Trim() + " " : ""));
                oRptClientRematSetupLetter.Parameters["Cin"].Value = (Extensions.GetString(SelectedCompany.DSTREGDDATE.Date).Trim() != string.Empty ? (Extensions.GetString(SelectedCompany.DSTREGDDATE.Date).Trim() != "01/Jan/1753" ? "Est. " + Extensions.GetString(SelectedCompany.DSTREGDDATE.Date).Trim() : string.Empty) : string.Empty);
                oRptClientRematSetupLetter.Parameters["ToDate"].Value = _RptClientRematSetupAndRejectionParamSC.DTODATE.ToString("dd/MMM/yyyy");
                oRptClientRematSetupLetter.Parameters["NDPID"].Value = _RptClientRematSetupAndRejectionParamSC.NDPID;
                oRptClientRematSetupLetter.Parameters["HIDETOP"].Value = Company.Parameters.NReportTop;
                oRptClientRematSetupLetter.Parameters["NSortOrder"].Value = _RptClientRematSetupAndRejectionParamSC.NSORTORDER;
                oRptClientRematSetupLetter.Parameters["HTMLPASSWORD"].Value = Company.Parameters.NHTMLPASSWORD;
                oRptClientRematSetupLetter.Parameters["Financialyear"].Value = Company.Current.CFINANCIALYEAR;
                if (cPrintSignature != null)
                {
                    oRptClientRematSetupLetter.Parameters["AuthorisedSignatory"].Value = cPrintSignature.CAUTHORISEDSIGNATORY;
                    oRptClientRematSetupLetter.Parameters["PrintSignature"].Value = cPrintSignature.CPRINTSIGNATURE;
                }

                ReportModel vReportModel = new ReportModel(oRptClientRematSetupLetter, _RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE, vRptClientRematSetupAndRejectionSC, this, _RptClientReportServiceResponseList);
                if (_RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE == ReportOutputType.N)
                {
                    DevExpress.Xpf.Core.DXTabItem vTabItem = AddTabItem(vReportModel, "ReportViewer" + ++iReportCount);
                    IsLoading = false;
                }
                vRptClientRematSetupAndRejectionSC = null;
                oRptClientRematSetupLetter = null;
            }
        }

        /// <summary>
        /// Sends the serialized parameters and the letter key; the result arrives in the data
        /// Completed handler, which clears IsLoading. Both client lists are nulled first so they
        /// are not serialized into the request. A failure in serializing or sending is shown as a
        /// message.
        /// </summary>
        private void GetClientData()
        {
            try
            {
                _RptClientRematSetupAndRejectionParamSC.ActualClients = null;
                _RptClientRematSetupAndRejectionParamSC.FilteredClients = null;
                IsLoading = true;
                mainReport.GetDataForClientRematSetupAndRejectionLetterAsync(Decompressor.Serialize(_RptClientRematSetupAndRejectionParamSC), SelectedLetterKey, null);
            }
            catch (Exception ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }

        /// <summary>
        /// Output type E: shows the letter rows in a mail-merge tab. An empty or null container
        /// only shows "No data found". The row list is taken by the letter key that matches the
        /// window type.
        /// </summary>
        private void fillRRNChild(ListContainer eListCont)
        {
            if (eListCont == null || eListCont.Count == 0)
            {
                ShowInformation("No data found !!!");
                return;
            }
            List<RptClientRematSetupAndRejectionSC> listRematClient = null;
            MailMergeViewer vMore = new MailMergeViewer(SelectedLetterKey);
            if (CurrWindowType == WindowType.ClientRematSetupAndRejectionLetter)
            {
                listRematClient = eListCont.GetSourceOfKey(LetterKey.RematRejection) as List<RptClientRematSetupAndRejectionSC>;
            }
            else if (CurrWindowType == WindowType.TransactionStatementToClientAfterRemat)
            {
                listRematClient = eListCont.GetSourceOfKey(LetterKey.RematSetup) as List<RptClientRematSetupAndRejectionSC>;
            }
            vMore.ShowDetails = true;
            vMore.ListFileName = "RematClientList";
            vMore.ShowClientList = _RptClientRematSetupAndRejectionParamSC.IsClientList;
            // The full row list feeds the details grid, while the client list keeps only the first
            // row of each INDEX: rows with INDEX 1, 1 and 2 give two client rows.
            vMore.SetItemSource(listRematClient, true);
            vMore.SetItemSourceClientList(listRematClient.GroupBy(b => b.INDEX).Select(z => z.First()).ToList());

            // The tab title follows the window type, as GetTitle does.
            DevExpress.Xpf.Core.DXTabItem vTabItem = AddTabItem(vMore, CurrWindowType == WindowType.ClientRematSetupAndRejectionLetter ? "Rejection Letter" : "Rematerialisation Letter");
        }

        #region Workflow

        /// <summary>
        /// Attaches the UDS grid handlers and sets its columns. Field names and headers pair by
        /// position, so cClientBoId shows as "Client Id" and Metadata as "Check All".
        /// </summary>
        private void Loaded_WorkFlow()
        {
            _UDSControl.chkUDS.EditValueChanged += new EditValueChangedEventHandler(chkUDS_EditValueChanged);
            _UDSControl.dgvUDSSearchView.PreviewKeyPressed += new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            _UDSControl.OnRowDelete += new UDSControl.OnRowDeleteHandler(UDSControl_OnRowDelete);
            _UDSControl.SetFieldNames(new string[] { "cClientBoId", "cClientName", "Metadata" });
            _UDSControl.SetColumnHeaders(new string[] { "Client Id", "Client Name", "Check All" });
        }

        /// <summary>
        /// Orders, filters and loads the cached client list into one of two targets. With UDS on
        /// and the UDS form id, the firm's clients go to the UDS grid; otherwise they go to
        /// NewClientDetails. When both ALPHA and CODE are set, CODE wins because it sorts last.
        /// </summary>
        private void ApplyPostFilter(String formId)
        {
            if (_RptClientRematSetupAndRejectionParamSC.ALPHA)
            {
                // The sort replaces ActualClients itself, so the order persists for later calls.
                NewClientDetails.ActualClients = NewClientDetails.ActualClients.OrderBy(i => i.cClientName).ToList();
            }
            if (_RptClientRematSetupAndRejectionParamSC.CODE)
            {
                NewClientDetails.ActualClients = NewClientDetails.ActualClients.OrderBy(i => i.cClientBoId).ToList();
            }
            if (_RptClientRematSetupAndRejectionParamSC.UDS)
            {
                // The UDS grid path stops here and leaves FilteredClients and the client details
                // panel untouched.
                if (formId == "_ReloadForCriteriaUDSClientData")
                {
                    _UDSView = FilterAndGetData();
                    _UDSControl.LoadUDSClients(_UDSView, formId);
                    return;
                }
            }
            FilteredClients = FilterAndGetData();
            if (FilteredClients != null)
            {
                // No clients for the firm ends the load with a message and leaves the panel as it
                // was.
                if (FilteredClients.Count == 0)
                {
                    ShowInformation("Either client(s) are not found for selected dp or all clients are banned !");
                    return;
                }
            }

            // Clears Metadata on each client in place, so every client loads unchecked.
            FilteredClients = FilteredClients.Select(data => { data.Metadata = false;
                return data;
            }).ToList();
            // The list for the panel is always re-sorted by BO id, whatever the ALPHA or CODE
            // order above.
            FilteredClients = FilteredClients.OrderBy(i => i.cClientBoId).ToList();
            NewClientDetails.LoadUDSClients(FilteredClients, formId);
        }

        /// <summary>
        /// Keeps the cached clients whose nFirmnumber matches the selected firm, stores them on the
        /// parameter object and returns the same list.
        /// </summary>
        private List<SelectedClientSC> FilterAndGetData()
        {
            _RptClientRematSetupAndRejectionParamSC.FilteredClients = NewClientDetails.ActualClients.Where(x => x.nFirmnumber == _RptClientRematSetupAndRejectionParamSC.NFIRMNUMBER).ToList();
            return _RptClientRematSetupAndRejectionParamSC.FilteredClients;
        }

        /// <summary>
        /// Fetches the client list only when none is cached. formId travels as UserState and
        /// returns through the BoSingle Completed handler to ApplyPostFilter, so both paths end in
        /// the same filtering. With a cache it filters straight away.
        /// </summary>
        private void ReloadClients(String formId = null)
        {
            if (NewClientDetails.ActualClients == null)
            {
                IsLoading = true;
                // The list is requested for the letter key, firm and current date range; a change
                // of DP or dates clears the cache, so it is fetched again.
                mainReport.GetBoSingleClientRematSetupAndRejectionLetterAsync(SelectedLetterKey, _RptClientRematSetupAndRejectionParamSC.NFIRMNUMBER, _RptClientRematSetupAndRejectionParamSC.DFROMDATE, _RptClientRematSetupAndRejectionParamSC.DTODATE, formId);
                return;
            }
            ApplyPostFilter(formId);
        }

        /// <summary>
        /// Stores the RRN number as text in CRRNFROM, which CheckValid later reads as Int64; null
        /// clears the bound.
        /// </summary>
        private void LoadRRN(RptRRNSingleSC eSelectedRRN)
        {
            if (eSelectedRRN != null)
            {
                _RptClientRematSetupAndRejectionParamSC.CRRNFROM = Convert.ToString(eSelectedRRN.NRRNNUMBER);
            }
            else
            {
                _RptClientRematSetupAndRejectionParamSC.CRRNFROM = null;
            }
        }

        /// <summary>
        /// The To counterpart of LoadRRN, writing CRRNTO.
        /// </summary>
        private void LoadRRNTo(RptRRNSingleSC eSelectedToRRN)
        {
            if (eSelectedToRRN != null)
            {
                _RptClientRematSetupAndRejectionParamSC.CRRNTO = Convert.ToString(eSelectedToRRN.NRRNNUMBER);
            }
            else
            {
                _RptClientRematSetupAndRejectionParamSC.CRRNTO = null;
            }
        }

        /// <summary>
        /// Callers pass the editor name ("SearchRRN1" or "SearchRRN2") as the second argument, and
        /// SearchPanel_RowSearchedClicked compares the row event's Identity with the same names.
        /// </summary>
        private void LoadSearchPanel(System.Collections.IList vShareHolderReports, String vColumnList)
        {
            SearchPanel.Initialize(vShareHolderReports, vColumnList);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Routes an RRN reply by the tuple from UserState. Item1 is the editor name and Item2 is
        /// true for a full-list fetch. A full list is cached and shown in the panel. A
        /// single-number lookup shows the panel for more than one row, clears the bound and reports
        /// when there are none, and fills the bound directly for exactly one.
        /// </summary>
        private void OnRRNReload(List<RptRRNSingleSC> eRRN, Tuple<string, bool> data)
        {
            if (data.Item2)
            {
                oListRRNESR = eRRN;
                LoadSearchPanel(oListRRNESR, data.Item1);
                return;
            }
            if (data.Item1 == "SearchRRN1")
            {
                if (eRRN != null)
                {
                    if (eRRN.Count > 1)
                    {
                        LoadSearchPanel(eRRN, data.Item1);
                        return;
                    }
                }
                if (eRRN == null || eRRN.Count == 0)
                {
                    LoadRRN(null);
                    // For the From editor, focus returns to SearchRRN1 once the message is closed.
                    ShowInformation("No data found !!!", () => AppControls.BaseControl.SetFocus(SearchRRN1));
                    return;
                }
                LoadRRN(eRRN[0]);
            }
            else
            {
                if (eRRN != null)
                {
                    if (eRRN.Count > 1)
                    {
                        LoadSearchPanel(eRRN, data.Item1);
                        return;
                    }
                }
                if (eRRN == null || eRRN.Count == 0)
                {
                    ShowInformation("No data found !!!");
                    LoadRRNTo(null);
                    return;
                }
                LoadRRNTo(eRRN[0]);
            }
        }

        /// <summary>
        /// Fetches every RRN for the letter key, firm and date range. The tuple's true flag makes
        /// OnRRNReload cache the list and open the panel for the named editor. The number argument
        /// is null here, where RRN_Validate passes the typed number.
        /// </summary>
        private void GetRRNData(bool bshowSearchpanel, string vSearchRRNType)
        {
            IsLoading = true;
            Tuple<string, bool> vlist = new Tuple<string, bool>(vSearchRRNType, true);
            mainReport.GetRRNForClientRematSetupAndRejectionLetterAsync(SelectedLetterKey, _RptClientRematSetupAndRejectionParamSC.NFIRMNUMBER, _RptClientRematSetupAndRejectionParamSC.DFROMDATE, _RptClientRematSetupAndRejectionParamSC.DTODATE, null, vlist);
        }

        /// <summary>
        /// Applies the slider state to the parameter flags and the UDS grid. Both states set NONE
        /// and clear CODE and ALPHA. Off cancels any grid edit and fades the panel out. On starts a
        /// fresh empty UDS collection, dropping earlier picks, opens the grid for editing and fades
        /// it in.
        /// </summary>
        private void chkUDSToggleButton()
        {
            if (_ChkNormalAdvancedSlider == null)
            {
                return;
            }
            if (_ChkNormalAdvancedSlider.IsChecked.Value == false)
            {
                _RptClientRematSetupAndRejectionParamSC.UDS = false;
                _RptClientRematSetupAndRejectionParamSC.NONE = true;
                _RptClientRematSetupAndRejectionParamSC.CODE = false;
                _RptClientRematSetupAndRejectionParamSC.ALPHA = false;

                _UDSControl.dgvUDSSearchView.CancelEditExtended();

                // The storyboards are looked up by key in this control's Resources.
                Storyboard toogleAnimation = (Storyboard)Resources["ToggleFadeOut"];
                toogleAnimation.Begin();
            }
            else
            {
                _RptClientRematSetupAndRejectionParamSC.UDS = true;
                _RptClientRematSetupAndRejectionParamSC.NONE = true;
                _RptClientRematSetupAndRejectionParamSC.CODE = false;
                _RptClientRematSetupAndRejectionParamSC.ALPHA = false;


                _UDSControl.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                _UDSControl.dgvUDSSearchView.BeginEditExtended();
                Storyboard toogleAnimation = (Storyboard)Resources["ToggleFadeIn"];
                toogleAnimation.Begin();
            }
        }
        #endregion Workflow

        #endregion

        #region Events
        /// <summary>
        /// An empty new value is ignored. A DP or date change drops the cached clients and RRNs,
        /// because both were fetched for the old firm and date range.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!String.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    NewClientDetails.ActualClients = null;
                    FilteredClients = null;
                    oListRRNESR = null;
                }
            }
        }

        /// <summary>
        /// Switches the first date between rejection date and from-date, both as the label shown
        /// and as the IsRejection flag sent to the service.
        /// </summary>
        private void chkRejDate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkRejDate.IsChecked == true)
            {
                ReportCriteria.FromDateLabel = "Rejection Date";
                _RptClientRematSetupAndRejectionParamSC.IsRejection = true;
            }
            else
            {
                ReportCriteria.FromDateLabel = "From Date";
                _RptClientRematSetupAndRejectionParamSC.IsRejection = false;
            }
        }

        /// <summary>
        /// Writes the picked row's RRN into From or To, chosen by the editor name carried in
        /// Identity. Rows of any other type, or a missing identity, change nothing.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                if (e.Identity != null)
                {
                    RptRRNSingleSC selectedSearchedRow = e.GridSelectedItem as RptRRNSingleSC;
                    if (selectedSearchedRow != null)
                    {
                        if (Convert.ToString(e.Identity) == "SearchRRN1")
                        {
                            _RptClientRematSetupAndRejectionParamSC.CRRNFROM = Convert.ToString(selectedSearchedRow.NRRNNUMBER);
                        }
                    }
                    if (selectedSearchedRow != null)
                    {
                        if (Convert.ToString(e.Identity) == "SearchRRN2")
                        {
                            _RptClientRematSetupAndRejectionParamSC.CRRNTO = Convert.ToString(selectedSearchedRow.NRRNNUMBER);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null value is ignored. Checking loads the firm's clients into the UDS grid, fetching
        /// them first when none are cached. Unchecking ticks "check all" on the client details
        /// panel.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    if (NewClientDetails.ActualClients == null)
                    {
                        ReloadClients("_ReloadForCriteriaUDSClientData");
                        return;
                    }
                    ApplyPostFilter("_ReloadForCriteriaUDSClientData");
                    return;
                }
                NewClientDetails.chkAll.IsChecked = true;
            }
        }

        /// <summary>
        /// Unticks every entry in _UDSView with the deleted row's BO id, duplicates included; it
        /// does nothing when no UDS list has been loaded.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                SelectedClientSC vSelectedClientSC = e.Row as SelectedClientSC;
                if (_UDSView != null)
                {
                    _UDSView.Where(i => i.cClientBoId == vSelectedClientSC.cClientBoId).ToList().ForEach(i => i.Metadata = false);
                }
            }
        }

        /// <summary>
        /// F2 on the Client Id column of a data row reloads clients for the UDS grid. Negative
        /// handles, which DevExpress uses for non-data rows such as group rows, are ignored.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (_UDSControl.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }
            if (e.KeyEventArgs.Key == System.Windows.Input.Key.F2)
            {
                if (_UDSControl.dgUDSSearchView.CurrentColumn.FieldName == "cClientBoId")
                {
                    ReloadClients("_ReloadForCriteriaUDSClientData");
                }
            }
        }

        /// <summary>
        /// Always loads into the UDS grid, whichever client was searched.
        /// </summary>
        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            ReloadClients("_ReloadForCriteriaUDSClientData");
        }

        /// <summary>
        /// The sending editor's name becomes the form id, so any editor other than the UDS one
        /// takes the client details path in ApplyPostFilter.
        /// </summary>
        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ReloadClients(((MySimpleSearchEdit)sender).Name);
        }


        /// <summary>
        /// Reuses the cached RRN list when there is one; otherwise it fetches the full list, and
        /// the reply opens the panel for this editor.
        /// </summary>
        private void RRN_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (oListRRNESR == null)
            {
                GetRRNData(true, ((MySimpleSearchEdit)sender).Name);
                return;
            }
            else
            {
                LoadSearchPanel(oListRRNESR, ((MySimpleSearchEdit)sender).Name);
            }
        }

        /// <summary>
        /// Runs only while the user types or changes the value, and ignores blank input. With a
        /// cached list the typed number is matched locally: a miss clears that bound and shows "No
        /// data found", and a match fills it. Without a cache the service is asked for that number,
        /// with Item2 false, so OnRRNReload treats it as a lookup.
        /// </summary>
        private void RRN_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.EditValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (oListRRNESR != null)
                    {
                        // Matching is by numeric value, so a typed "0105" matches RRN 105.
                        RptRRNSingleSC foundRRN = oListRRNESR.Where(i => i.NRRNNUMBER == Convert.ToUInt32(e.Value)).FirstOrDefault();
                        if (((MySimpleSearchEdit)sender).Name == "SearchRRN1")
                        {
                            LoadRRN(foundRRN);
                            if (foundRRN == null)
                            {
                                ShowInformation("No data found !!!");
                                return;
                            }
                        }
                        else if (((MySimpleSearchEdit)sender).Name == "SearchRRN2")
                        {
                            LoadRRNTo(foundRRN);
                            if (foundRRN == null)
                            {
                                ShowInformation("No data found !!!");
                                return;
                            }
                        }
                        return;
                    }
                    IsLoading = true;
                    Tuple<string, bool> vlist = new Tuple<string, bool>(((MySimpleSearchEdit)sender).Name, false);
                    mainReport.GetRRNForClientRematSetupAndRejectionLetterAsync(SelectedLetterKey, _RptClientRematSetupAndRejectionParamSC.NFIRMNUMBER, _RptClientRematSetupAndRejectionParamSC.DFROMDATE, _RptClientRematSetupAndRejectionParamSC.DTODATE, Convert.ToInt32(e.Value), vlist);
                }
            }
        }

        /// <summary>
        /// Captures the slider when it first loads, attaches its change handler and enables it. The
        /// Loaded handler is then removed, so a later reload of the visual tree does not attach the
        /// change handler twice.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            _ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            _ChkNormalAdvancedSlider.IsEnabled = true;
            ((CheckEdit)sender).Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// Handles a slider flip. If any client id or name criteria are filled, the user confirms
        /// clearing them through ResultClientReload. Else, if the UDS grid list has entries, an
        /// inline handler confirms dropping them. Otherwise the toggle applies at once. Each dialog
        /// handler removes itself from Closed when it runs.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            if(!String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CTOCLIENTID) ||!String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CFROMCLIENTID) ||  !String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CTOCLIENTNAME) || !String.IsNullOrWhiteSpace(_RptClientRematSetupAndRejectionParamSC.CFROMCLIENTNAME))
            {
                OkCancelClickHandler = new EventHandler(ResultClientReload);
                MyMessageHelper.Closed += OkCancelClickHandler;
                MyMessageBox vmesg = MyMessageHelper.ShowConfirmation("Please Click OK to clear all selected client(s) OR CANCEL to revert normal/advanced option.");
                return;
            }
            if(_UDSView != null && _UDSView.Count>0)
            {
                OkCancelClickHandler = delegate (object src, EventArgs res)
                {
                    MyMessageHelper.Closed -= OkCancelClickHandler;
                    OkCancelClickHandler = null;
                    // OK clears the UDS clause and applies the toggle.
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        _RptClientRematSetupAndRejectionParamSC.UDSClients = string.Empty;
                        chkUDSToggleButton();
                    }
                    else
                    {
                        // Cancel sets the slider back with this handler detached, so the change
                        // does not re-enter this method and ask again.
                        _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                        _ChkNormalAdvancedSlider.IsChecked = true;
                        _ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                    }
                };
                MyMessageHelper.Closed += OkCancelClickHandler;
                MyMessageBox vmesg = MyMessageHelper.ShowConfirmation("Please Click OK to clear all selected BO Id(s) OR CANCEL to revert normal/advanced option.");
                return;
            }
                chkUDSToggleButton();
        }

        /// <summary>
        /// Closes the client-criteria confirmation. OK applies the toggle, clears the client
        /// details and deactivates that panel. Cancel sets the slider back to unchecked with its
        /// handler detached, so no second prompt appears.
        /// </summary>
        private void ResultClientReload(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= OkCancelClickHandler;
            OkCancelClickHandler = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                chkUDSToggleButton();
                NewClientDetails.ClearAll();
                NewClientDetails.IsActive(false);
                return;
            }
            _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            _ChkNormalAdvancedSlider.IsChecked = false;
            _ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
        }

        /// <summary>
        /// Client list reply. A service error is shown and ends the flow. The UserState is the form
        /// id from ReloadClients, and it decides in ApplyPostFilter which panel receives the list.
        /// A null list only shows "No data found".
        /// </summary>
        private void _MainReportSrvClient_GetBoSingleClientRematSetupAndRejectionLetterCompleted(object sender, BelmeRa.MainReportRef.GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? vExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            string data = e.UserState as string;
            NewClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (NewClientDetails.ActualClients != null)
            {
                ApplyPostFilter(data);
                return;
            }
            ShowInformation("No data found !!!");
        }

        /// <summary>
        /// RRN reply: takes the first RRN list in the container and routes it by the editor name
        /// and flag tuple sent as UserState.
        /// </summary>
        private void _MainReportSrvClient_GetRRNForClientRematSetupAndRejectionLetterCompleted(object sender, BelmeRa.MainReportRef.GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer ListESR = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptRRNSingleSC> oESR = ListESR.GetSourceOfType<List<RptRRNSingleSC>>(0);
            Tuple<string, bool> data = (Tuple<string, bool>)e.UserState;
            OnRRNReload(oESR, data);
        }

        /// <summary>
        /// Data reply for a print, preview or digital run. The rows and the signature are read by
        /// type from the container. Output O writes one PDF per letter batch after confirmation and
        /// a save dialog. Output E opens the mail-merge tab. All other outputs build the response
        /// list and the XtraReports, and P and Z first ask for a destination folder.
        /// </summary>
        private void _MainReportSrvClient_GetDataForClientRematSetupAndRejectionLetterCompleted(object sender, BelmeRa.MainReportRef.GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? vExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer ListCont = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptClientRematSetupAndRejectionSC> oRptClientRematSetupAndRejectionSC = ListCont?.GetSourceOfType<List<RptClientRematSetupAndRejectionSC>>(0);
            // The signature is read before the null check; with a null container it becomes null
            // and no report is built.
            cPrintSignature = ListCont?.GetSourceOfType<PrintAuthoriseSignNameSC>(0);
            if (ListCont != null)
            {
                Stream vStrm = null;
                PrintingLetters printingLetters = new PrintingLetters();
                if (CurrWindowType == WindowType.TransactionStatementToClientAfterRemat)
                {
                    oRptClientRematSetupAndRejectionSC = ListCont.GetSourceOfType<List<RptClientRematSetupAndRejectionSC>>(0);
                }
                else
                {
                    oRptClientRematSetupAndRejectionSC = ListCont.GetSourceOfType<List<RptClientRematSetupAndRejectionSC>>(0);
                }

                // Output O: the save dialog opens only after the user clicks OK in the
                // confirmation, which is handled in the Closed delegate.
                if (_RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE == ReportOutputType.O)
                {
                    OkCancelClickHandler = delegate (object src, EventArgs res)
                    {
                        MyMessageHelper.Closed -= OkCancelClickHandler;
                        OkCancelClickHandler = null;
                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            SaveFileDialog dlg = new SaveFileDialog()
                            {
                                FileName = _RptClientRematSetupAndRejectionParamSC.CFILENAME
                            };

                            dlg.Filter = "All documents (.pdf)|*.pdf";

                            Nullable<bool> result = dlg.ShowDialog();

                            if (result.HasValue && result.Value == true)
                            {
                                dlg.DefaultExt = ".pdf";
                                vStrm = dlg.OpenFile();
                                PrintLoader vprint = new PrintLoader();
                                // The progress maximum is the number of letter rows, and
                                // WritingProgress moves the bar.
                                vprint.ProgressMaximum = oRptClientRematSetupAndRejectionSC.Count;
                                DevExpress.Xpf.Core.DXTabItem ttt = AddTabItem(vprint, vprint.ReportTabHeader);
                                printingLetters.WritingProgress += (s, args) => vprint.ProgressValue = args.ProgressPercentage;
                                // The progress bar hides when the background worker finishes.
                                printingLetters.backgroundworker.RunWorkerCompleted += (s, args) => vprint.ProgressVisibility = false;

                                printingLetters.ShowRematClientLettersSaveBox(oRptClientRematSetupAndRejectionSC, vStrm, _RptClientRematSetupAndRejectionParamSC.CFILENAME, _RptClientRematSetupAndRejectionParamSC, CurrWindowType.ToString());
                            }
                            else
                            {
                                // A cancelled save dialog stops here and clears the loading state.
                                vStrm = null;
                                IsLoading = false;
                                return;
                            }
                        }
                    };
                    MyMessageHelper.Closed += OkCancelClickHandler;
                    MyMessageBox vmesg = MyMessageHelper.ShowConfirmation("Below select PDF Files Storage Location in Save Window \n For " +
                        (CurrWindowType == WindowType.TransactionStatementToClientAfterRemat ? "Transaction Statement To Client" : "Client DRF Returned") + " Letter");
                }
                else if (_RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE == ReportOutputType.E)
                {
                    // Output E goes to the mail-merge viewer, and no XtraReport is built.
                    fillRRNChild(ListCont);
                }
                else
                {
                    ClientRematSetupAndRejectionConfig vClientRematSetupAndRejectionConfig = new ClientRematSetupAndRejectionConfig();
                    // The configuration step splits the rows into the responses that GetReport
                    // walks.
                    _RptClientReportServiceResponseList = vClientRematSetupAndRejectionConfig.ClientRematSetupAndRejectionConfiguration(oRptClientRematSetupAndRejectionSC, _RptClientRematSetupAndRejectionParamSC);
                    string vExportFilePath = string.Empty;
                    if (_RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE == ReportOutputType.P || _RptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE == ReportOutputType.Z)
                    {
                        string FileName = String.Format("{0:ddmmmyyyy_hhmmss_}", _RptClientRematSetupAndRejectionParamSC.CFILENAME, DateTime.Now);
                        SaveFileDialog destinationDialog = new SaveFileDialog { FileName = FileName };
                        if (destinationDialog.ShowDialog().GetValueOrDefault())
                        {
                            // A name that is neither a file nor a folder is created as a folder
                            // and used as the export path. Picking an existing file exports into
                            // the folder that holds it, and an existing folder is used as it is.
                            if (!Directory.Exists(destinationDialog.FileName) && !System.IO.File.Exists(destinationDialog.FileName))
                            {
                                DirectoryInfo dt = Directory.CreateDirectory(destinationDialog.FileName);
                                vExportFilePath = destinationDialog.FileName;
                            }
                            else
                            {
                                vExportFilePath = System.IO.File.Exists(destinationDialog.FileName) ? Path.GetDirectoryName(destinationDialog.FileName) : destinationDialog.FileName;
                            }
                            // Nothing is exported when the destination dialog is cancelled.
                            GetReport(vExportFilePath);
                        }
                    }
                    else
                    {
                        GetReport();
                    }
                }
            }
        }

        /// <summary>
        /// Fills the letter's detail and footer text from the message rows. The handler detaches
        /// itself first, so later replies on the shared proxy do not run it again. A firm with no
        /// matching row gets null text through the ?. operator.
        /// </summary>
        private void _MainReportSrvClient_GetReportmsgCompleted(object sender, BelmeRa.MainReportRef.GetReportmsgCompletedEventArgs e)
        {
            mainReport.GetReportmsgCompleted -= _MainReportSrvClient_GetReportmsgCompleted;
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                _ListReportMsg = Decompressor.DeSerialize<List<LetterReportMessageSC>>(e.Result);
            }

            // Rejection mode reads NCODE 19 for the detail text and NCODE 20 for the footer.
            if (CurrWindowType == WindowType.ClientRematSetupAndRejectionLetter)
            {
                LetterReportMessageSC itemDetailMsg = null;
                itemDetailMsg = _ListReportMsg.Where(x => x.NFIRMNUMBER == _RptClientRematSetupAndRejectionParamSC.NFIRMNUMBER && x.NCODE == 19).FirstOrDefault();
                _RptClientRematSetupAndRejectionParamSC.CDetailsMsg = itemDetailMsg?.CCODEDATA;

                itemDetailMsg = _ListReportMsg.Where(x => x.NFIRMNUMBER == _RptClientRematSetupAndRejectionParamSC.NFIRMNUMBER && x.NCODE == 20).FirstOrDefault();
                _RptClientRematSetupAndRejectionParamSC.CFooterMsg = itemDetailMsg?.CCODEDATA;
            }
            // Setup mode reads NCODE 17 for the detail text and NCODE 18 for the footer.
            if (CurrWindowType == WindowType.TransactionStatementToClientAfterRemat)
            {
                LetterReportMessageSC itemDetailMsg = null;
                itemDetailMsg = _ListReportMsg.Where(x => x.NFIRMNUMBER == _RptClientRematSetupAndRejectionParamSC.NFIRMNUMBER && x.NCODE == 17).FirstOrDefault();
                _RptClientRematSetupAndRejectionParamSC.CDetailsMsg = itemDetailMsg?.CCODEDATA;

                itemDetailMsg = _ListReportMsg.Where(x => x.NFIRMNUMBER == _RptClientRematSetupAndRejectionParamSC.NFIRMNUMBER && x.NCODE == 18).FirstOrDefault();
                _RptClientRematSetupAndRejectionParamSC.CFooterMsg = itemDetailMsg?.CCODEDATA;
            }
        }
        #endregion Events

        #region IBaseControl Members

        /// <summary>
        /// Returns the title for the current mode and also sets TabHeader, which GetReport later
        /// uses in the client-list caption.
        /// </summary>
        public string GetTitle()
        {
            if (CurrWindowType == BelmeRa.Model.WindowType.ClientRematSetupAndRejectionLetter)
            {
                TabHeader = "Rejection Letter";
                return "Rejection Letter";
            }
            else
            {
                TabHeader = "Rematerialisation Letter";
                return "Rematerialisation Letter";
            }
        }

        /// <summary>
        /// Aborts both service proxies, detaches the handlers this class attached and drops its
        /// references to controls and data. The message handler is not detached here because it
        /// removes itself when its reply arrives. The slider is dereferenced, so chkSlider_Loaded
        /// is expected to have run.
        /// </summary>
        public void Dispose()
        {
            if (HelperSrv != null)
            {
                HelperSrv.Abort();
                HelperSrv = null;
            }

            if (mainReport != null)
            {
                mainReport.Abort();
                mainReport.GetDataForClientRematSetupAndRejectionLetterCompleted -= new EventHandler<BelmeRa.MainReportRef.GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetDataForClientRematSetupAndRejectionLetterCompleted);
                mainReport.GetBoSingleClientRematSetupAndRejectionLetterCompleted -= new EventHandler<BelmeRa.MainReportRef.GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetBoSingleClientRematSetupAndRejectionLetterCompleted);
                mainReport.GetRRNForClientRematSetupAndRejectionLetterCompleted -= new EventHandler<BelmeRa.MainReportRef.GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetRRNForClientRematSetupAndRejectionLetterCompleted);
                mainReport = null;
            }

            // These removals use new delegate instances, which still match the ones attached
            // because delegate equality compares target and method.
            _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            _UDSControl.chkUDS.EditValueChanged -= new EditValueChangedEventHandler(chkUDS_EditValueChanged);
            this.ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            _UDSControl.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;

            _ChkNormalAdvancedSlider = null;

            SelectedCompany = null;
            _UDSView = null;
            this.ReportCriteria = null;
            this.btnView = null;
            SelectedCompany = null;
            this._ChkNormalAdvancedSlider = null;
            _RptClientReportServiceResponseList = null;
            _UDSView = null;
            _UDSControl = null;
            this.ReportCriteria = null;
            this.NewClientDetails = null;
            this.btnView = null;
            _RptClientRematSetupAndRejectionParamSC = null;
            this.chkCCAL = null;
            this.chkRejDate = null;
            this._UDSLayout = null;
            this.grpHirSel = null;
            this.grpFooter = null;
            this.SearchRRN1 = null;
            this.gGrid = null;
            this.grpSearchRRNTo = null;
            this.SearchRRN2 = null;
            this.grpRemarks = null;
            this.particulars = null;
            this.layoutGroup1 = null;
            this.grpSearchRRNFrom = null;
            this.footer = null;
            this.SearchControlPanel = null;
        }

        /// <summary>
        /// This screen has no CRUD toolbar, so null is returned.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// No backstage control is offered, so null is returned.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// There is no CRUD setup to do here.
        /// </summary>
        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// In multi-DP setups focus starts on the DP details control; otherwise it starts on the DP
        /// combo box.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return this.ReportCriteria.DmatDetailsControl;
                }
                return this.ReportCriteria.dpComboEdit;
            }
        }

        /// <summary>
        /// There are no Excel parameters for this screen, so null is returned.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion IBaseControl Members
    }
}
