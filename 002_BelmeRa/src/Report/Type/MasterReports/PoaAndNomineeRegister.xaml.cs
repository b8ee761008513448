/*
 * Collects criteria for a POA register, a Nominee register or a combined POA-and-Nominee register,
 * asks the main report service for the data, and sends the result to a screen tab, a viewer tab,
 * files or a DOS print file. The constructor binds a fresh PoaAndNomineeRegisterParamSC as
 * DataContext and hands the Screen, Print and Preview delegates to the criteria image control.
 * Print and Preview validate the form and the paired ranges, gather UDS client BOIDs, copy company
 * data in through Assign, and start an async data call. Its completion handler turns the result
 * into ReportServiceResponse items and prints each one. Client lists for searching are fetched
 * once, cached in the client-details control, and filtered locally; changing the DP, the dates or
 * the date option empties that cache. Dispose detaches the handlers and drops the references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using BelmeRa.Report.ReportConfiguration;
using BelmeRa.Report.Rpt.MainReports.MasterReports;

namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for PoaAndNomineeRegister.xaml
    /// </summary>
    public partial class PoaAndNomineeRegister : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy for both async calls. Its two completion events are attached in the
        /// constructor and detached in Dispose.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;

        /// <summary>
        /// Last client list handed to the UDS client search. When it is non-empty, switching the
        /// selection slider asks for confirmation first. Deleting a UDS grid row clears the
        /// Metadata flag on matching entries in this list.
        /// </summary>
        private List<SelectedClientSC> _Selected0PreSelectedUDSList;
        /// <summary>
        /// Fixed at construction. Only POA_Register takes the POA report class, key name and file
        /// name; every other window type, including the combined one, goes down the Nominee paths.
        /// </summary>
        private WindowType _TemplateWindow;
        /// <summary>
        /// Stays null until chkSlider_Loaded captures it, so EnableSlider and the output-type
        /// handler check it for null before using it.
        /// </summary>
        private CheckEdit _ChkNormalAdvancedSlider;
        /// <summary>
        /// Filled by Assign from Data.Companies. printMyData reads it for the report header, so
        /// Assign must run before the data call is made.
        /// </summary>
        private CompanySC _CompanySC;
        private ReportParameters _ReportParameters;
        /// <summary>
        /// Built in the data-completion handler; printData walks it in list order.
        /// </summary>
        private List<ReportServiceResponse> _ReportServiceResponses;
        /// <summary>
        /// Only ever incremented, so successive viewer tabs get distinct titles such as "POA And
        /// Nominee Register1" and then "POA And Nominee Register2".
        /// </summary>
        private int count;
        /// <summary>
        /// One shared slot for the handler of the current confirmation box. Each lambda stored here
        /// first removes itself from MyMessageHelper.Closed and clears the slot, so it acts once
        /// per dialog.
        /// </summary>
        private EventHandler _MessageBoxClosed;
        private List<SelectedClientSC> _FilteredClients;
        /// <summary>
        /// Title passed to the client-list report. The combined window gets its own resource string
        /// here, unlike the default file name.
        /// </summary>
        private string strtitle = string.Empty;

        //Constructor
        public PoaAndNomineeRegister(WindowType vWindowType)
        {
            InitializeComponent();
            // The proxy must exist before attachRequiredSeviceEvent runs, because that method
            // subscribes to its completion events.
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            attachRequiredSeviceEvent();
            _PoaAndNomineeRegisterParamSC = new PoaAndNomineeRegisterParamSC {NFIRMNUMBER = Company.CurrentFirmNumber};
            _TemplateWindow = vWindowType;
            // The image control calls these delegates; each returns true when it has opened a tab
            // or started a request.
            _ReportSelectionCriteria_Image.Screen = new Func<bool>(screenAction);
            _ReportSelectionCriteria_Image.Print = new Func<bool>(PrintAction);
            _ReportSelectionCriteria_Image.Preview = new Func<bool>(PreViewAction);
            _BranchFamily.EditValueChanged += BranchFamily_EditValueChanged;
            // For POA and Nominee
            if (_TemplateWindow == WindowType.POAAndNomineeFormRegister)
            {
                // The combined window offers only Screen: the preview, print and PDF buttons are
                // hidden, and the Print and Preview delegates set above are cleared.
                _ReportSelectionCriteria.ShowPreview = false;
                _ReportSelectionCriteria.ShowPrint = false;
                _ReportSelectionCriteria.ShowPDF = false;
                _ReportSelectionCriteria_Image.Print = null;
                _ReportSelectionCriteria_Image.Preview = null;
            }

            // DP changes reset the branch, family and group criteria and the UDS list. Date-option
            // changes only empty the client cache.
            _ReportSelectionCriteria.dpComboEdit.SelectedIndexChanged += cboDP_SelectedIndexChanged;
            _UDSControl.OnRowDelete += UDSControl_OnRowDelete;
            _PoaAndNomineeFromDateOptionRadioButton.Checked += OptDate_Checked;
            _PoaAndNomineeTransactionDateOptionRadioButton.Checked += OptDate_Checked;
            // Firm and branch/family selection are editable unless the output type is Printer; at
            // this point that depends on the parameter object's default output type.
            SetNFIRMNUMBERVisibility(_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE != ReportOutputType.Printer);
            // POA_Register maps to POA_FILE_NAME, Nominee_Register to NOMINEE_FILE_NAME, and any
            // other window type to FILE_NAME.
            _ReportSelectionCriteria.DefaultFileName = _TemplateWindow == WindowType.POA_Register ? StringResources.POA_FILE_NAME : _TemplateWindow == WindowType.Nominee_Register ? StringResources.NOMINEE_FILE_NAME : StringResources.FILE_NAME;
            // Only POA_Register gets POAReport; Nominee_Register and the combined window both get
            // NomineeReport.
            _ReportSelectionCriteria.ReportType = _TemplateWindow == WindowType.POA_Register ? ReportNames.POAReport : ReportNames.NomineeReport;
            strtitle = _TemplateWindow == WindowType.POA_Register ? StringResources.POA_FILE_NAME : _TemplateWindow == WindowType.Nominee_Register ? StringResources.NOMINEE_FILE_NAME : StringResources.POA_AND_NOMINEE_FILE_NAME;
            // Must run after InitializeComponent, because it subscribes to child controls of
            // _UDSControl.
            ChangeUIComponent();
        }

        /// <summary>
        /// Backed by DataContext rather than a field. The getter returns null whenever DataContext
        /// holds something else or has been cleared, which Dispose does by assigning null here.
        /// </summary>
        public PoaAndNomineeRegisterParamSC _PoaAndNomineeRegisterParamSC
        {
            get { return DataContext as PoaAndNomineeRegisterParamSC; }
            set { DataContext = value; }
        }

        public List<SelectedClientSC> FilteredClients
        {
            get => _FilteredClients;
            set => _FilteredClients = value;
        }
        //This function is called by the report import control on Screen.
        private bool screenAction()
        {
            // The screen tab receives a clone rather than the live DataContext object, so the tab
            // is built from the criteria as they stood when Screen was pressed.
            var vMyCloneTransclose = _PoaAndNomineeRegisterParamSC.Clone();
            if (_TemplateWindow == WindowType.POAAndNomineeFormRegister)
            {
                var replicateTransClose =
                    new ScreenPoaAndNomineeRegister(
                        vMyCloneTransclose as PoaAndNomineeRegisterParamSC,WindowType.POAAndNomineeFormRegister);
                // The combined window always opens its screen tab with the fixed title "Nominee".
                AddTabItem(replicateTransClose, "Nominee");
            }
            else
            {
                var replicateTransClose =
                    new ScreenPoaAndNomineeRegister(
                        vMyCloneTransclose as PoaAndNomineeRegisterParamSC, _TemplateWindow);
                // For the remaining types, POA_Register is titled with POA_FILE_NAME and
                // Nominee_Register with "POA & Nominee".
                AddTabItem(replicateTransClose,
                    _TemplateWindow == WindowType.POA_Register ? StringResources.POA_FILE_NAME : "POA & Nominee");
            }

            // Screen does no validation and always reports success.
            return true;
        }
        // This function is called by the report import control on Print.
        private bool PrintAction()
        {
            // Checks run in this order: control validation, then the paired-range check, then the
            // UDS selection count. The first failure shows a message and returns false.
            bool isValidade = MyValidationHelper.IsValid(this);
            if (isValidade == true)
            {
                bool result = ValidateFamilyCode();
                if (result == true)
                {

                    // In UDS mode at least one client must be picked. GetClientSelected also
                    // writes the comma-joined BOIDs into UDSClients as a side effect.
                    if (_PoaAndNomineeRegisterParamSC.UDS == true)
                    {
                        if (GetClientSelected() <= 0)
                        {
                            ShowInformation(StringResources.NO_RECORD_FOUND);
                            return false;
                        }
                    }
                    else
                    {
                        // Outside UDS mode, any BOID list left from an earlier UDS selection is
                        // cleared so it is not serialized with this request.
                        _PoaAndNomineeRegisterParamSC.UDSClients = String.Empty;
                    }

                    // Assign must come before request: the completion handler prints with the
                    // _CompanySC that Assign loads.
                    Assign();
                    request();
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

            // True here means only that the async request was started; the report output itself
            // arrives later in the completion handler.
            return isValidade;
        }
        //This function is called by the report import control on Preview.
        private bool PreViewAction()
        {
            bool isValidade = MyValidationHelper.IsValid(this);
            if (isValidade == true)
            {
                // Preview also validates the UDS grid, a check that PrintAction does not make.
                if (MyValidationHelper.IsValid(_UDSControl.dgvUDSSearchView, this))
                {
                    bool result = ValidateFamilyCode();
                    if (result == true)
                    {

                        if (_PoaAndNomineeRegisterParamSC.UDS == true)
                        {
                            if (GetClientSelected() <= 0)
                            {
                                ShowInformation(StringResources.NO_RECORD_FOUND);
                                return false;
                            }
                        }
                        else
                        {
                            _PoaAndNomineeRegisterParamSC.UDSClients = String.Empty;
                        }

                        Assign();
                        request();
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

            }
            else
            {
                ShowValidationError();
                return false;
            }

            return isValidade;
        }
        //This function is used to attach events to request.
        private void attachRequiredSeviceEvent()
        {
            _MainReportSrvClient.GetPOAAndNomineeReportsDataCompleted +=
                _MainReportSrvClient_GetPOAAndNomineeReportsDataCompleted;
            _MainReportSrvClient.GetClientListForPOAAndNomineeReportsCompleted +=
                _MainReportSrvClient_GetClientListForPOAAndNomineeReportsCompleted;
        }
        //This function is used to dispaly data in grid or download it as pdf files.
        private void request()
        {
            // Cleared at the start of both completion handlers, so the busy state lasts for the
            // whole round trip.
            IsLoading = true;
            // The date option group is collapsed for the POA register (see GetTitle), and then the
            // flag is forced false. Otherwise it is true only while the From-date radio is
            // checked.
            if (_optDateGrp.Visibility == Visibility.Collapsed)
            {
                _PoaAndNomineeRegisterParamSC.IsACOpenDate = false;
            }
            else
            {
                _PoaAndNomineeRegisterParamSC.IsACOpenDate = _PoaAndNomineeFromDateOptionRadioButton.IsChecked.GetValueOrDefault() ? true : false;
            }
            // The parameters travel as a Decompressor-serialized payload. The key name follows the
            // same rule as the report type: POA key for POA_Register, Nominee key for everything
            // else.
            _MainReportSrvClient.GetPOAAndNomineeReportsDataAsync(
                Decompressor.Serialize(_PoaAndNomineeRegisterParamSC),
                _TemplateWindow == WindowType.POA_Register ? StringResources.POARegReportKeyName : StringResources.NomineeRegKeyName);
        }
        //This function is used to attach the UDS events and set up the UDS grid columns.
        private void ChangeUIComponent()
        {
            // The field names and the headers pair up by position: cClientBoid is shown as "Client
            // BOID", and so on. The F2 handler compares against "cClientBoid", so a rename must
            // change both places.
            _UDSControl.chkUDS.EditValueChanged += chkUDS_EditValueChanged;
            _UDSControl.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            _UDSControl.SetFieldNames(new string[] { "cClientBoid", "cClientName", "Metadata" });
            _UDSControl.SetColumnHeaders(new string[] { "Client BOID", "Client Name", "Metadata" });
        }
        //This function is used to enable or disable the selection controls for the output type.
        private void SetNFIRMNUMBERVisibility(bool isEnabled)
        {
            // The argument controls branch/family editing and the NFIRMNUMBER controls.
            _BranchFamily.IsEditable = isEnabled;
            // The client-details control is toggled from the stored output type, not from the
            // argument.
            _NewClientDetails.DisableClients(_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE != ReportOutputType.Printer);
            MyControlManager.IsEnabled(this, "NFIRMNUMBER", isEnabled);
        }
        //This function is used to print data or download excel or pdf file.
        private void printData(string dirPath = null)
        {
            // A response whose Identity is ClientList goes to the client-list report. Its heading
            // joins the fixed text, the trimmed TabHeader and the From and To dates in dd/MMM/yyyy
            // form. Every other response is printed as a register through printMyData.
            foreach (ReportServiceResponse vReportServiceResponse in _ReportServiceResponses)
            {
                if (vReportServiceResponse.Identity == ReportIdentity.ClientList)
                {
                    BelmeRa.Report.Controls.ReportModel carReport1 = new BelmeRa.Report.Controls.ReportModel();
                    // The as cast yields null when DataList is not a List<ReportClientListSC>; the
                    // null is passed on unchanged.
                    var tempData = vReportServiceResponse.DataList as List<ReportClientListSC>;
                    carReport1.CallXtraReportClientlist(tempData, dirPath,
                        vReportServiceResponse.FileName, _PoaAndNomineeRegisterParamSC, _CompanySC, this, _ReportServiceResponses, strtitle, "POA & Nominee Client List" + " " + TabHeader.Trim() + " " + "( From " + _PoaAndNomineeRegisterParamSC.DFROMDATE.ToString("dd/MMM/yyyy") + " To " + _PoaAndNomineeRegisterParamSC.DTODATE.ToString("dd/MMM/yyyy"));
                }
                else
                {
                    // Each response carries its own file name, so several responses can produce
                    // several files in the same dirPath.
                    printMyData(vReportServiceResponse.DataList, dirPath, vReportServiceResponse.FileName);
                }
            }
        }
        //This function is used to print data or download excel or pdf file.
        private void printMyData(Object cReportCommandData, string dirPath, string vFileName)
        {
            // POA_Register fills RptPOARegister; every other window fills RptNomineeRegister. The
            // header parameters match, but the POA report receives the top margin, output type,
            // folder and file name as MainReportWidth, ProjectId, DealerCap and Parameter1. The
            // Nominee report receives them as ReportTopMargin, xrp_PdfOrHtml, xrp_SaveFilePath and
            // xrp_SaveFileName.
            BelmeRa.Report.Controls.ReportModel carReport = null;
            if (_TemplateWindow == WindowType.POA_Register)
            {
                RptPOARegister vRptPOARegister = new RptPOARegister();

                vRptPOARegister.Parameters["CCOMPANYNAME"].Value = _CompanySC.CCOMPANYNAME.ToUpper();
                vRptPOARegister.Parameters["cCompanyAddress1"].Value = _CompanySC.CADDRESS1;
                vRptPOARegister.Parameters["cCompanyAddress2"].Value = _CompanySC.CADDRESS2;
                vRptPOARegister.Parameters["cCompanyAddress3"].Value = _CompanySC.CADDRESS3;
                // Each non-blank part gets its label and two trailing spaces, and the website
                // comes last without spaces. Example: telephone "123" and fax "456" with the rest
                // blank gives "Tel.:123  Fax:456  ". Every field is trimmed, so none of them may
                // be null.
                vRptPOARegister.Parameters["cCompanyContactInfo"].Value =
                    (_CompanySC.CTELEPHONE.Trim() != "" ? ("Tel.:" + _CompanySC.CTELEPHONE.Trim() + "  ") : "") +
                    (_CompanySC.CFAX.Trim() != "" ? ("Fax:" + _CompanySC.CFAX.Trim() + "  ") : "") +
                    (_CompanySC.CEMAIL.Trim() != "" ? ("E-Mail:" + _CompanySC.CEMAIL.Trim() + "  ") : "") +
                    (_CompanySC.CWEBSITE.Trim() != "" ? ("Web Site:" + _CompanySC.CWEBSITE.Trim()) : "");
                // The account-number part ends in "; " and the CIN part follows it. A blank value
                // drops its part, so with only CIN set the text is just "CIN :" plus the number.
                vRptPOARegister.Parameters["TINAndBoi"].Value =
                    (_CompanySC.CITPANNUMBER.Trim() != "" ? "Permanent ACC. No :" + _CompanySC.CITPANNUMBER.Trim() + "; " : "") +
                    (_CompanySC.CCIN.Trim() != "" ? "CIN :" + _CompanySC.CCIN.Trim() : "");
                // The DP registration line is left empty when the formatted date is blank or
                // equals the fixed placeholder string compared here.
                vRptPOARegister.Parameters["cDPRegDetail"].Value =
                    Extensions.GetString(_CompanySC.DSTREGDDATE.Date).Trim() != string.Empty && Extensions.GetString(_CompanySC.DSTREGDDATE.Date).Trim() != "01/01/1900"
                        ? "DP RegDate :" + Extensions.GetString(_CompanySC.DSTREGDDATE.Date).Trim()
                        : string.Empty;
                vRptPOARegister.Parameters["CCOMPANYCITYSTATEPIN"].Value = _CompanySC.CCOMPANYCITYSTATEPIN;
                vRptPOARegister.Parameters["FilterFrom"].Value = Extensions.GetString(_PoaAndNomineeRegisterParamSC.DFROMDATE);
                vRptPOARegister.Parameters["FilterTo"].Value = Extensions.GetString(_PoaAndNomineeRegisterParamSC.DTODATE);
                // An empty or whitespace pre-printed setting is sent to the report as the literal
                // "Blank".
                vRptPOARegister.Parameters["CPrePrinted"].Value = String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "Blank" : Company.Parameters.CPrePrinted;
                vRptPOARegister.Parameters["MainReportWidth"].Value = Company.Parameters.NReportTop;
                vRptPOARegister.Parameters["ProjectId"].Value = _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE.ToString();
                vRptPOARegister.Parameters["DealerCap"].Value = dirPath;
                vRptPOARegister.Parameters["Parameter1"].Value = vFileName;
                // Recomputed with the same rule as in request(), because the parameter object is
                // handed to ReportModel below.
                if (_optDateGrp.Visibility == Visibility.Collapsed)
                {
                    _PoaAndNomineeRegisterParamSC.IsACOpenDate = false;
                }
                else
                {
                    _PoaAndNomineeRegisterParamSC.IsACOpenDate = _PoaAndNomineeFromDateOptionRadioButton.IsChecked.GetValueOrDefault() ? true : false;
                }
                carReport = new BelmeRa.Report.Controls.ReportModel(vRptPOARegister,_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE, cReportCommandData, this,_ReportServiceResponses);
                // Only the local reference is dropped; the ReportModel built above has already
                // received the data.
                cReportCommandData = null;
            }
            else // Nominee
            {
                // Same header and filter parameters as the POA branch, under the Nominee report's
                // own parameter names for margin, output type and save path.
                RptNomineeRegister vRptNomineeRegister = new RptNomineeRegister();
                vRptNomineeRegister.Parameters["CCOMPANYNAME"].Value = _CompanySC.CCOMPANYNAME.ToUpper();
                vRptNomineeRegister.Parameters["cCompanyAddress1"].Value = _CompanySC.CADDRESS1;
                vRptNomineeRegister.Parameters["cCompanyAddress2"].Value = _CompanySC.CADDRESS2;
                vRptNomineeRegister.Parameters["cCompanyAddress3"].Value = _CompanySC.CADDRESS3;
                vRptNomineeRegister.Parameters["cCompanyContactInfo"].Value =
                    (_CompanySC.CTELEPHONE.Trim() != "" ? ("Tel.:" + _CompanySC.CTELEPHONE.Trim() + "  ") : "") +
                    (_CompanySC.CFAX.Trim() != "" ? ("Fax:" + _CompanySC.CFAX.Trim() + "  ") : "") +
                    (_CompanySC.CEMAIL.Trim() != "" ? ("E-Mail:" + _CompanySC.CEMAIL.Trim() + "  ") : "") +
                    (_CompanySC.CWEBSITE.Trim() != "" ? ("Web Site:" + _CompanySC.CWEBSITE.Trim()) : "");
                vRptNomineeRegister.Parameters["TINAndBoi"].Value =
                    (_CompanySC.CITPANNUMBER.Trim() != "" ? "Permanent ACC. No :" + _CompanySC.CITPANNUMBER.Trim() + "; " : "") +
                    (_CompanySC.CCIN.Trim() != "" ? "CIN :" + _CompanySC.CCIN.Trim() : "");
                vRptNomineeRegister.Parameters["cDPRegDetail"].Value =
                    Extensions.GetString(_CompanySC.DSTREGDDATE.Date).Trim() != string.Empty && Extensions.GetString(_CompanySC.DSTREGDDATE.Date).Trim() != "01/01/1900"
                        ? "DP RegDate :" + Extensions.GetString(_CompanySC.DSTREGDDATE.Date).Trim()
                        : string.Empty;
                vRptNomineeRegister.Parameters["CCOMPANYCITYSTATEPIN"].Value = _CompanySC.CCOMPANYCITYSTATEPIN;
                vRptNomineeRegister.Parameters["FilterFrom"].Value = Extensions.GetString(_PoaAndNomineeRegisterParamSC.DFROMDATE);
                vRptNomineeRegister.Parameters["FilterTo"].Value = Extensions.GetString(_PoaAndNomineeRegisterParamSC.DTODATE);
                vRptNomineeRegister.Parameters["CPrePrinted"].Value = String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "Blank" : Company.Parameters.CPrePrinted;

                vRptNomineeRegister.Parameters["ReportTopMargin"].Value = Company.Parameters.NReportTop;
                vRptNomineeRegister.Parameters["xrp_PdfOrHtml"].Value = _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE.ToString();
                vRptNomineeRegister.Parameters["xrp_SaveFilePath"].Value = dirPath;
                vRptNomineeRegister.Parameters["xrp_SaveFileName"].Value = vFileName;
                if(_optDateGrp.Visibility == Visibility.Collapsed)
                {
                    _PoaAndNomineeRegisterParamSC.IsACOpenDate = false;
                }
                else
                {
                    _PoaAndNomineeRegisterParamSC.IsACOpenDate = _PoaAndNomineeFromDateOptionRadioButton.IsChecked.GetValueOrDefault() ? true : false;
                }
                carReport = new BelmeRa.Report.Controls.ReportModel(vRptNomineeRegister,_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE, cReportCommandData, this,_ReportServiceResponses);
                cReportCommandData = null;
            }
            // Only the DocumentViewer output opens a tab from here. Other output types return
            // without adding a tab.
            if (_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE == ReportOutputType.DocumentViewer)
            {
                string vTitleText = "POA And Nominee Register";
                // The pre-increment makes the first tab end in 1, not 0.
                AddTabItem(carReport, vTitleText + (++count).ToString());
                base.IsLoading = false;
            }
        }

        #region Assign CompanySC to POASC
        //This function is used to used to assign CompanySC to PoaAndNomineeRegisterParamSC.
        public void Assign()
        {
            // Single throws when no company, or more than one company, has the selected firm
            // number.
            _CompanySC = Data.Companies.Single(p => p.NFIRMNUMBER == _PoaAndNomineeRegisterParamSC.NFIRMNUMBER);
            _PoaAndNomineeRegisterParamSC.SetCompany(_CompanySC);
            // The name and financial year come from Company.Current, not from the firm-matched
            // _CompanySC, so they reflect the current company even when another firm is selected.
            _PoaAndNomineeRegisterParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _PoaAndNomineeRegisterParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            _PoaAndNomineeRegisterParamSC.CPREPRINTED = Company.Parameters.CPrePrinted;
            _PoaAndNomineeRegisterParamSC.NREPORTTOP = Company.Parameters.NReportTop;
        }

        #endregion

        //This function is used to build the UDS client list and return the number of selected clients.
        private int GetClientSelected()
        {
            // Returns 0 outside UDS mode. In UDS mode it returns the collection size, and writes
            // UDSClients only when that size is above zero.
            if (_PoaAndNomineeRegisterParamSC.UDS)
            {
                if (_UDSControl.UDSClientCollection.Count > 0)
                {
                    // The BOIDs are joined with commas in collection order: "A1", "B2" and "C3"
                    // become "A1,B2,C3". The "{0}" format only wraps the joined string.
                    _PoaAndNomineeRegisterParamSC.UDSClients = string.Format("{0}",
                        string.Join(",", _UDSControl.UDSClientCollection.Select(p => p.cClientBoId).ToArray()));
                }
                return _UDSControl.UDSClientCollection.Count;
            }
            return 0;
        }

        //This function is used to attach events to _ChkNormalAdvancedSlider.
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            // Not attached anywhere in this code-behind. It keeps the sender as the slider and
            // then unsubscribes itself, so the value-changed handler is added only once even if
            // Loaded fires again.
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            _ChkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;
        }
        //This function is used to call function to enable slider.
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A null value is ignored. Any other change either switches the mode at once or waits
            // for a confirmation.
            if (e.NewValue == null)
            {
                return;
            }
            else
            {
                _ChkNormalAdvancedSlider = (CheckEdit)sender;
                // If any client ID or name bound is filled, the switch waits for a confirmation.
                // Yes switches the mode, clears the client details and deactivates them. No puts
                // the slider back to unchecked.
                if (!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CFROMCLIENTID) ||
                    !string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CFROMCLIENTNAME))
                {
                    _MessageBoxClosed = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _MessageBoxClosed;
                        _MessageBoxClosed = null;
                        if(MyMessageHelper.DialogResult == true)
                        {
                            EnableSlider();
                            _NewClientDetails.ClearAll();
                            _NewClientDetails.IsActive(false);
                        }
                        else
                        {
                            // The handler is detached around the revert so that setting IsChecked
                            // does not re-enter this method and open a second dialog.
                            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                            _ChkNormalAdvancedSlider.IsChecked = false;
                            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                        }
                    };
                    MyMessageHelper.Closed += _MessageBoxClosed;
                    MyMessageBox msgBox = MyMessageHelper.ShowConfirmation("Client details will be cleared.\nDo you want to continue?");
                }

                else if (_Selected0PreSelectedUDSList != null && _Selected0PreSelectedUDSList.Count > 0)
                {
                    // With a non-empty UDS pre-selection, Yes clears the BOID list and switches
                    // modes. No puts the slider back to checked, again with the handler detached.
                    _MessageBoxClosed = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _MessageBoxClosed;
                        _MessageBoxClosed = null;
                        if (MyMessageHelper.DialogResult == true)
                        {
                            _PoaAndNomineeRegisterParamSC.UDSClients = string.Empty; ;
                            EnableSlider();
                        }
                        else
                        {
                            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                            _ChkNormalAdvancedSlider.IsChecked = true;
                            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                        }
                    };
                    MyMessageHelper.Closed += _MessageBoxClosed;
                    MyMessageBox msgBox = MyMessageHelper.ShowConfirmation("UDS will be cleared.\nDo you want to continue?");
                }
                else
                {
                    // Nothing would be lost, so the mode changes without asking.
                    EnableSlider();
                }
            }
        }

        //This function is called when report selection criteria is editted.
        void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Convert.ToString turns a null into an empty string, so null and empty new values are
            // both ignored.
            if (!(string.IsNullOrEmpty(Convert.ToString(e.NewValue))))
            {
                if (e.Property == PropertyName.Output)
                {
                    _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    // Printer output forbids branch/family and client filtering: UDS and dual
                    // printing are turned off and every client criterion is cleared. Unchecking
                    // the slider then runs its own value-changed handler.
                    if (_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Printer)
                    {
                        SetNFIRMNUMBERVisibility(false);
                        _PoaAndNomineeRegisterParamSC.UDS = false;
                        _PoaAndNomineeRegisterParamSC.IsDualPrinting = false;
                        _BranchFamily.ClearAll();
                        _NewClientDetails.SetclearNone();
                        _NewClientDetails.ClearAll();
                        if (_ChkNormalAdvancedSlider != null)
                        {
                            _ChkNormalAdvancedSlider.IsChecked = false;
                        }
                    }
                    else
                    {
                        SetNFIRMNUMBERVisibility(true);
                    }
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    // Dropping the cached client list makes the next search call the service again
                    // with the new DP or dates.
                    _NewClientDetails.ActualClients = null;
                    FilteredClients = null;
                }
            }
        }
        //This function is called inside BelmeRa.Report.Controls.NewClientDetails
        void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The control's name becomes cbName. It travels through the service call as UserState
            // and tells filterFunction which search to open.
            ShowClientSearch(((MySimpleSearchEdit)sender).Name);
        }
        //This function is called inside BelmeRa.Report.Controls.UDSControl
        void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            ShowClientSearch("uds");
        }
        //This function is called inside BelmeRa.Report.Controls.UDSControl
        private void UDSControl_OnRowDelete(object sender, BelmeRa.Report.Controls.DeletedRowArgs e)
        {
            // Clears Metadata on every pre-selected entry whose BOID matches the deleted row.
            // Nothing happens when no pre-selection list exists yet.
            if (e.Row != null)
            {
                var tempRow = e.Row as SelectedClientSC;
                if (_Selected0PreSelectedUDSList != null)
                    _Selected0PreSelectedUDSList.Where(p => p.cClientBoId == tempRow.cClientBoId).ToList().ForEach(p => p.Metadata = false);
            }
        }
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // The null check covers calls made when DataContext holds no parameter object. A DP
            // change clears the client details, the branch, group and family bounds, and the UDS
            // collection.
            if(_PoaAndNomineeRegisterParamSC != null)
            {
                _NewClientDetails.ClearAll();
                _PoaAndNomineeRegisterParamSC.CFROMFAMILYCODE = null;
                _PoaAndNomineeRegisterParamSC.CFROMFAMILYNAME = null;
                _PoaAndNomineeRegisterParamSC.CTOFAMILYCODE = null;
                _PoaAndNomineeRegisterParamSC.CTOFAMILYNAME = null;
                _PoaAndNomineeRegisterParamSC.CBRANCHCODE = null;
                _PoaAndNomineeRegisterParamSC.CBRANCHNAME = null;
                _PoaAndNomineeRegisterParamSC.CGROUPCODE = null;
                _PoaAndNomineeRegisterParamSC.CGROUPNAME = null;
                _UDSControl.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
            }
        }
        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Only BranchFamily changes clear the client details; other properties raised through
            // this event are ignored.
            if (e.Property == PropertyName.BranchFamily)
            {
                _NewClientDetails.ClearAll();
            }
        }

        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative FocusedRowHandle means no data row is focused, so key presses are
            // ignored.
            if (_UDSControl.dgvUDSSearchView.FocusedRowHandle < 0)
                return;
            if (e.KeyEventArgs.Key == Key.F2)
            {
                // F2 opens the client search only on the BOID column, whose field name must match
                // the one set in ChangeUIComponent.
                if (_UDSControl.dgUDSSearchView.CurrentColumn.FieldName == "cClientBoid")
                {
                    ShowClientSearch("uds");
                }
            }
        }

        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Checking UDS opens the UDS search: from the service when no client list is
                // cached, otherwise straight from the cache. Unchecking UDS checks the normal
                // slider in the client details.
                if ((bool)e.NewValue == true)
                {
                    if (_NewClientDetails.ActualClients == null)
                    {
                        ShowClientSearch("uds");
                    }
                    else
                    {
                        filterFunction("uds");
                    }
                }
                else
                {
                    _NewClientDetails._ChkNormalSlider.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// This function is used to check Family code validation.
        /// </summary>
        /// <returns></returns>
        private bool ValidateFamilyCode()
        {
            // Each of three pairs must be both filled or both blank, and whitespace counts as
            // blank. Family code is checked first, then client name, then client BOID; the first
            // mismatch shows its message and returns false. Example: a From family of "F01" with a
            // blank To gives the Family Code message.
            if ((!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CFROMFAMILYCODE) && string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CTOFAMILYCODE))
                     || (!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CTOFAMILYCODE) && string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CFROMFAMILYCODE)))
            {
                ShowInformation("Please check your Family Code criteria");

                return false;
            }

            else if ((!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CTOCLIENTNAME))
                     || (!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CFROMCLIENTNAME)))
            {
                ShowInformation("Please check your Client Name criteria");

                return false;
            }

            else if ((!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CTOCLIENTID))
                     || (!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CFROMCLIENTID)))
            {
                ShowInformation("Please check your Client BOID criteria");

                return false;
            }
            return true;
        }

        /// <summary>
        /// This function is used to UDS search window. 
        /// </summary>
        /// <param name="cbName"></param>
        private void filterFunction(String cbName)
        {
            // The sorts replace the cached list itself, so the order persists for later searches.
            // If ALPHA and CODE are both set, the second stable OrderBy leaves BOID as the main
            // key and name as the tie-break.
            if (_PoaAndNomineeRegisterParamSC.ALPHA == true)
            {
                _NewClientDetails.ActualClients = _NewClientDetails.ActualClients.OrderBy(p => p.cClientName).ToList();
            }
            if (_PoaAndNomineeRegisterParamSC.CODE == true)
            {
                _NewClientDetails.ActualClients = _NewClientDetails.ActualClients.OrderBy(p => p.cClientBoId).ToList();
            }
            // In UDS mode the "uds" search stores the filtered list as the pre-selection and hands
            // it over directly. It skips the empty check and the Metadata reset below.
            if (_PoaAndNomineeRegisterParamSC.UDS == true)
            {
                if (cbName == "uds")
                {
                    _Selected0PreSelectedUDSList = List0SelectedClient();
                    _UDSControl.ShowClientSearch(_Selected0PreSelectedUDSList, cbName);
                    return;
                }
            }

            // List0SelectedClient expects ActualClients to be non-null.
            FilteredClients = List0SelectedClient();
            // This if has no braces, so it guards only the empty-list check below. An empty result
            // shows the no-record message and stops.
            if (FilteredClients != null)
            if(FilteredClients.Count == 0)
            {
                ShowInformation(StringResources.NO_RECORD_FOUND);
                return;
            }
            // The Select lambda changes the SelectedClientSC objects themselves, so Metadata is
            // also reset on the same objects held in the cached list.
            FilteredClients = FilteredClients.Select(p => { p.Metadata = false; return p; }).ToList();
            FilteredClients = FilteredClients.OrderBy(p => p.cClientBoId).ToList();
            // Clients reach the normal client search ordered by BOID, whatever order the cache
            // has.
            _NewClientDetails.ShowClientSearch(FilteredClients, cbName);
        }

        /// <summary>
        /// This function is used to short list client based on the selection based on ID range and grupcode
        /// </summary>
        /// <returns></returns>
        private List<SelectedClientSC> List0SelectedClient()
        {
            //A.. First select all the Client based on the Firm Number.
            _PoaAndNomineeRegisterParamSC.FilteredClients = _NewClientDetails.ActualClients.Where(
                p => p.nFirmnumber == _PoaAndNomineeRegisterParamSC.NFIRMNUMBER).ToList();
            //B-----> Select all record based Branch code criteria
            if (!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CBRANCHCODE))
            {
                // The branch and group filters apply only when their codes are non-blank; each one
                // narrows the firm-filtered list further.
                _PoaAndNomineeRegisterParamSC.FilteredClients = _PoaAndNomineeRegisterParamSC.FilteredClients.Where(
                    p => p.cBranchCode == _PoaAndNomineeRegisterParamSC.CBRANCHCODE).ToList();
            }
            //C-------> Select all the record based on Group code.
            if (!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CGROUPCODE))
            {
                _PoaAndNomineeRegisterParamSC.FilteredClients = _PoaAndNomineeRegisterParamSC.FilteredClients.Where(
                    p => p.cGroupCode == _PoaAndNomineeRegisterParamSC.CGROUPCODE).ToList();
            }
            //D---------> Select all the record based on Family code range.
            if (!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CFROMFAMILYCODE))
            {
                // The family range applies only when both bounds are set, and both ends are
                // inclusive. The comparison is ordinal, not numeric: with "F10" to "F20", "F2" is
                // kept because it sorts before "F20", but "F3" is dropped.
                if (!string.IsNullOrWhiteSpace(_PoaAndNomineeRegisterParamSC.CTOFAMILYCODE))
                {
                    _PoaAndNomineeRegisterParamSC.FilteredClients = _PoaAndNomineeRegisterParamSC.FilteredClients.Where(
                        p => String.Compare(p.cFamilyCode, _PoaAndNomineeRegisterParamSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 &&
                        String.Compare(p.cFamilyCode, _PoaAndNomineeRegisterParamSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();
                }
            }

            // The result is also stored on the parameter object, which the Print and Preview
            // requests serialize.
            return _PoaAndNomineeRegisterParamSC.FilteredClients;
        }

        void OptDate_Checked(object sender, RoutedEventArgs e)
        {
            if (_optDateGrp != null)
            {
                // The cache is dropped only while the date option group is visible; for the POA
                // register the group is collapsed and the choice has no effect.
                if (_optDateGrp.Visibility == Visibility.Visible)
                {
                    _NewClientDetails.ActualClients = null;
                    FilteredClients = null;
                }
            }
        }

        //This function is used to enable slider.
        private void EnableSlider()
        {
            // Nothing happens until the slider has been captured by chkSlider_Loaded. Its
            // IsChecked must not be null at this point.
            if (_ChkNormalAdvancedSlider == null) return;
            if (_ChkNormalAdvancedSlider.IsChecked.Value == false)
            {
                //NormalSelection Mode
                //UDS Note: N = Normal ; NO = No UDS client Range; Y = Yes UDS Client Range.
                _PoaAndNomineeRegisterParamSC.UDS = false;
                // Normal mode leaves UDS off, with NONE set and CODE and ALPHA cleared. Editing in
                // the UDS grid is cancelled and the contraction storyboard plays.
                _PoaAndNomineeRegisterParamSC.NONE = true;
                _PoaAndNomineeRegisterParamSC.CODE = false;
                _PoaAndNomineeRegisterParamSC.ALPHA = false;
                _UDSControl.dgvUDSSearchView.CancelEditExtended();
                ((Storyboard)Resources["StartDetailsCotractionForN"]).Begin();
            }
            else
            {
                //Advance Selection Mode
                //UDS Note: N = Normal ; NO = No UDS client Range; Y = Yes UDS Client Range.
                _PoaAndNomineeRegisterParamSC.UDS = true;
                // Advanced mode turns UDS on with the same NONE, CODE and ALPHA values as normal
                // mode.
                _PoaAndNomineeRegisterParamSC.NONE = true;
                _PoaAndNomineeRegisterParamSC.CODE = false;
                _PoaAndNomineeRegisterParamSC.ALPHA = false;

                // Any earlier UDS picks are discarded, and the grid enters edit mode before the
                // expand storyboard plays.
                _UDSControl.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                _UDSControl.dgvUDSSearchView.BeginEditExtended();
                ((Storyboard)Resources["ExpandDetailsForY"]).Begin();
            }
        }

        //This function is calls web service function to retrieve required data from database.
        private void ShowClientSearch(String cbName)
        {
            // A null cache triggers a service call with the firm, the date range and the report
            // key. cbName comes back as UserState, so the completion handler can resume the same
            // search.
            if (_NewClientDetails.ActualClients == null)
            {
                IsLoading = true;
                _MainReportSrvClient.GetClientListForPOAAndNomineeReportsAsync(_PoaAndNomineeRegisterParamSC.NFIRMNUMBER,
                   _PoaAndNomineeRegisterParamSC.DFROMDATE, _PoaAndNomineeRegisterParamSC.DTODATE, null,
                    _TemplateWindow == WindowType.POA_Register ? StringResources.POARegReportKeyName : StringResources.NomineeRegKeyName, cbName);
            }

            else
            {
                filterFunction(cbName);
            }
        }
        //This function is connect to server.
        void _MainReportSrvClient_GetClientListForPOAAndNomineeReportsCompleted(
            object sender, GetClientListForPOAAndNomineeReportsCompletedEventArgs e)
        {
            // The busy state is cleared first, so it ends even on error.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                string cbName = e.UserState as string;
                // The deserialized list becomes the cache that later searches reuse until the DP,
                // the dates or the date option change.
                _NewClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
                if (_NewClientDetails.ActualClients != null)
                {
                    filterFunction(cbName);
                }
                else
                {
                    ShowInformation("No client for selection");
                    return;

                }
            }
        }
        //This function is connect to server.
        void _MainReportSrvClient_GetPOAAndNomineeReportsDataCompleted(object sender, GetPOAAndNomineeReportsDataCompletedEventArgs e)
        {
            // The busy state is cleared before any branch, including the DOS-print path, which
            // waits for a dialog.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // DOS printing needs two answers from the user: a print confirmation, then a save
                // location. Either refusal ends the lambda without writing anything. The path
                // returns before the report configuration code below.
                if (_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE == ReportOutputType.DOSPrinting)
                {
                    _MessageBoxClosed = (s, result) =>
                    {
                        MyMessageHelper.Closed -= _MessageBoxClosed;
                        _MessageBoxClosed = null;
                        if (MyMessageHelper.DialogResult != true)
                            return;
                        BelmeRa.Report.Controls.PrintLoader cPrintLoader ;
                        Stream cstock = null;
                        // The save dialog offers xls, pdf and all files, and suggests the criteria
                        // control's default file name.
                        Microsoft.Win32.SaveFileDialog vSaveFileDialog = new Microsoft.Win32.SaveFileDialog
                        {
                            FileName = _ReportSelectionCriteria.DefaultFileName
                        };

                        vSaveFileDialog.Filter =
                            "XLS files (*.xls)|*.xls|Pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";
                        if (vSaveFileDialog.ShowDialog() == true)
                        {
                            vSaveFileDialog.DefaultExt = ".xls";
                            cstock = vSaveFileDialog.OpenFile();
                        }
                        else
                            return;
                        // The list is taken by key name: the POA key for POA_Register, the Nominee
                        // key otherwise.
                        IList _PoaOList = null;
                        if (_TemplateWindow == WindowType.POA_Register)
                            _PoaOList =
                                vListContainer.GetSourceOfKey(StringResources.POARegReportKeyName) as
                                    List<ReportPOARegSC>;
                        else
                            _PoaOList =
                                vListContainer.GetSourceOfKey(StringResources.NomineeRegKeyName) as
                                    List<ReportNomineeRegSC>;

                        // Progress from PrintMaster updates the loader's bar, and the worker's
                        // completion hides it. The list count sets both PrintMaster's size and the
                        // bar's maximum.
                        PrintMaster cPrintMaster = new PrintMaster(_PoaOList.Count, this);
                        cPrintLoader = new BelmeRa.Report.Controls.PrintLoader
                        {
                            ProgressMaximum = _PoaOList.Count
                        };
                        cPrintMaster.WritingProgress += (progressSender, progressArgs) =>
                                                            {
                                                                cPrintLoader.ProgressValue =
                                                                    progressArgs.
                                                                        ProgressPercentage;
                                                            };
                        cPrintMaster.bw.RunWorkerCompleted += (workerSender, workerArgs) => cPrintLoader.ProgressVisibility = false;

                        cPrintLoader.PrintCompleted +=
                            (printSender, printArgs) => { };
                        // The chosen stream, the default file name, the parameters and the
                        // matching key name are passed on for writing.
                        cPrintMaster.ShowPOAAndNomineeSaveBox(_PoaOList, 1, cstock,
                         _ReportSelectionCriteria.DefaultFileName, _PoaAndNomineeRegisterParamSC,_TemplateWindow == WindowType.POA_Register ? StringResources.POARegReportKeyName : StringResources.NomineeRegKeyName);
                    };
                    // The dialog result is read inside the lambda, after the Closed event fires.
                    MyMessageHelper.Closed += _MessageBoxClosed;
                    var msgBox3 = MyMessageHelper.ShowConfirmation("POA And Nominee Report(s)\nDo you want to Print?");
                    return;
                }

                //Get Data
                var _POAList = new List<ReportPOARegSC>();
                // Outside DOS printing, the first list in the container is used, read by index and
                // not by key, and turned into report responses.
                var _NomineeList = new List<ReportNomineeRegSC>();
                ReportConfiguration.POAAndNomineeRegisterConfig vPOAAndNomineeRegisterConfig =
                    new POAAndNomineeRegisterConfig();
                if(_TemplateWindow == WindowType.POA_Register)
                {
                    _POAList = vListContainer.GetSourceOfType<List<ReportPOARegSC>>(0);
                    _ReportServiceResponses = vPOAAndNomineeRegisterConfig.POARegisterConfiguration(_POAList, _PoaAndNomineeRegisterParamSC);
                }
                else
                {
                    _NomineeList = vListContainer.GetSourceOfType<List<ReportNomineeRegSC>>(0);
                    _ReportServiceResponses = vPOAAndNomineeRegisterConfig.NomineeRegisterConfiguration(_NomineeList, _PoaAndNomineeRegisterParamSC);
                }

                string dirPath = string.Empty;
                string myDirPath = string.Empty;
                if (_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE == ReportOutputType.SeparatedPDFForEachClient)
                {
                    // The suggested name is CFILENAME followed by the current date and time as
                    // yyyyMMdd_HHmmss. The save dialog is used only to pick a path, which is created as a
                    // folder if missing and receives one PDF per client.
                    myDirPath = string.Format("{0}{1:yyyyMMdd_HHmmss}", _PoaAndNomineeRegisterParamSC.CFILENAME, DateTime.Now);
                    Microsoft.Win32.SaveFileDialog myPath = new Microsoft.Win32.SaveFileDialog
                    {
                        FileName = myDirPath
                    };
                    // Cancelling the dialog prints nothing.
                    if (myPath.ShowDialog().GetValueOrDefault())
                    {
                        // A chosen path that does not exist yet is created as a folder. An
                        // existing file gives its parent folder, and an existing folder is used as
                        // it is.
                        if (!System.IO.Directory.Exists(myPath.FileName) && !System.IO.File.Exists(myPath.FileName))
                        {
                            System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(myPath.FileName);
                            dirPath = myPath.FileName;
                        }
                        else
                        {
                            dirPath = System.IO.File.Exists(myPath.FileName) ? Path.GetDirectoryName(myPath.FileName) : myPath.FileName;
                        }

                        printData(dirPath);
                    }
                }
                else
                {
                    // All other output types print with no target folder.
                    printData(null);
                }
            }
        }
        //This function is used to release resource.
        public void Dispose()
        {
            // The proxy is aborted and its completion handlers detached, so a late reply cannot
            // reach this control.
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetClientListForPOAAndNomineeReportsCompleted -=
                    _MainReportSrvClient_GetClientListForPOAAndNomineeReportsCompleted;
                _MainReportSrvClient.GetPOAAndNomineeReportsDataCompleted -=
                    _MainReportSrvClient_GetPOAAndNomineeReportsDataCompleted;
                _MainReportSrvClient = null;
            }
            if (_ChkNormalAdvancedSlider != null)
            {
                _ChkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;
                _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            }
            // Some of these handlers are attached outside this code-behind; detaching a handler
            // that was never attached has no effect.
            _ReportSelectionCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            _NewClientDetails.SearchClicked -= ClientDetails_SearchClicked;
            _UDSControl.ClientSearchClicked -= UDSControl_ClientSearchClicked;
            _UDSControl.OnRowDelete -= UDSControl_OnRowDelete;
            _ReportSelectionCriteria.dpComboEdit.SelectedIndexChanged -= cboDP_SelectedIndexChanged;
            _BranchFamily.EditValueChanged -= BranchFamily_EditValueChanged;
            _UDSControl.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            _UDSControl.chkUDS.EditValueChanged -= chkUDS_EditValueChanged;
            _PoaAndNomineeFromDateOptionRadioButton.Checked -= OptDate_Checked;
            _PoaAndNomineeTransactionDateOptionRadioButton.Checked -= OptDate_Checked;
            // After this point DataContext and most child control references are null, so no other
            // member of this control should be called.
            _Selected0PreSelectedUDSList = null;
            _CompanySC = null;
            _ReportParameters = null;
            _ReportServiceResponses = null;
            _PoaAndNomineeRegisterParamSC = null;
            FilteredClients = null;
            _ChkNormalAdvancedSlider = null;
            _ReportSelectionCriteria = null;
            _ReportSelectionCriteria_Image = null;
            _PoaAndNomineeTransactionDateOptionRadioButton = null;
            _PoaAndNomineeFromDateOptionRadioButton = null;
            _BranchFamily = null;
            _NewClientDetails = null;
            _UDSControl = null;
            _ChkDualPrinting = null;
            strtitle = null;
            _optDateGrp = null;
            _UDSControlGrp = null;
            _ClientDetailsGrp = null;
            _POAAndNomineeRegisterLayoutControl = null;
            poaAndNomineeRegister = null;
        }


        //This function is used to get Title.
        public string GetTitle()
        {
            // Also sets TabHeader, which appears in the client-list report heading.
            string title = string.Empty;
            if (_TemplateWindow == WindowType.POA_Register)
            {
                title = "POA Register";
                TabHeader = "POA Register";
                // Collapsing the date option group makes request and printMyData send IsACOpenDate
                // as false for the POA register.
                _optDateGrp.Visibility = Visibility.Collapsed;
            }
            else
            if (_TemplateWindow == WindowType.Nominee_Register)
            {
                title = "Nominee Register";
                TabHeader = "Nominee Register";
            }
            else
            {
                title = "POA And Nominee Register";
                // The combined window's tab header is shorter than its title.
                TabHeader = "POA And Nominee";
            }
            return title;
        }
        //This function is inherited.
        public Operations GetCRUDControl()
        {
            // No CRUD toolbar or backstage is provided for this report screen.
            return null;
        }
        //This function is inherited.
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        //This function is inherited.
        public void IntializeCRUD()
        {
        }
        //This function set Default Focus
        public Control DefaultFocusableControl
        {
            get
            {
                // With several DPs the DP combo gets focus first; otherwise the primary-DP
                // checkbox does.
                if (Company.IsMultiDP)
                    return this._ReportSelectionCriteria.dpComboEdit;
                else
                    return this._ReportSelectionCriteria.chkPrimaryDP;
            }
        }
        public object GetExcelParameters()
        {
            // No Excel parameters are provided; callers receive null.
            return null;
        }
    }
}
