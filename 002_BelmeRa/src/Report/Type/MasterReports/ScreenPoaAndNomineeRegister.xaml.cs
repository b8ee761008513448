/*
 * Drives a report screen for POA, nominee and client-code registers, picking its layout and
 * service report name from the WindowType passed to the constructor. Parameters live in the
 * DataContext and are serialized into GetPOAAndNomineeReportsDataAsync, and every reply comes back
 * through one completion handler. That handler either fills the on-screen grids or, for print
 * output, builds report responses and sends them through ProcessPrintData and ProcessGridData to
 * XtraReports. The client-code mode makes two kinds of request: a first one that loads a pick list
 * of clients, and later ones filtered by the ticked clients.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.ReportConfiguration;
using BelmeRa.Report.Rpt.MainReports.MasterReports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for ScreenPoaAndNomineeRegister.xaml
    /// </summary>
    public partial class ScreenPoaAndNomineeRegister : BaseControl , IBaseControl
    {
        #region ===================== DEFINITION =====================

        /// <summary>
        /// Holds the radio button that most recently raised BooleanCheckChanged.
        /// </summary>
        private RadioButton _ControlName;
        WindowType _windowType;
        MainReportSrvClient _proxy;
        /// <summary>
        /// Set only by Assign, so it is null until Print has run; ProcessGridData reads it to fill
        /// the company header parameters.
        /// </summary>
        CompanySC _company;
        /// <summary>
        /// Filled only on print replies for POA and nominee windows, and then walked by
        /// ProcessPrintData.
        /// </summary>
        List<ReportServiceResponse> _lstReportResponse;
        /// <summary>
        /// Client pick list from the first client-code reply; Refresh reads its Metadata flags to
        /// build the CMID filter.
        /// </summary>
        List<POAClientDetailsSC> _LstPoa;
        /// <summary>
        /// Subset of _LstPoa whose Metadata is true, rebuilt on each filtered refresh.
        /// </summary>
        List<POAClientDetailsSC> _LstPoa1;
        #endregion =================== DEFINITION =====================

        #region ====================== PROPERTIES ======================

        /// <summary>
        /// Backed by the DataContext, so XAML bindings and code share one parameter object; the
        /// `as` cast gives null if the DataContext holds any other type.
        /// </summary>
        public PoaAndNomineeRegisterParamSC _PoaAndNomineeRegisterParamSC
        {
            get { return DataContext as PoaAndNomineeRegisterParamSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Reads and writes the main grid's ItemsSource; the setter is skipped when grdTemp is
        /// null, so clearing it after Dispose does not throw.
        /// </summary>
        public Object _PoaAndNomineeRegisterDataList
        {
            get { return grdTemp.ItemsSource; }
            set 
            {
                // Guards against calls made before the grid exists or after Dispose has nulled it.
                if (grdTemp != null)
                    grdTemp.ItemsSource = value;
            }
        }

        #endregion ===================== PROPERTIES =====================

        #region ====================== INITIALIZATION ======================

        /// <summary>
        /// Visibility is fixed here once from the window type, and later code checks
        /// grdGeneral.Visibility to decide whether the account-open-date option applies.
        /// </summary>
        public ScreenPoaAndNomineeRegister(PoaAndNomineeRegisterParamSC vPoaAndNomineeRegisterParamSC, WindowType vWindowType)
        {
            InitializeComponent();
            _windowType = vWindowType;

            // The client pick grid starts hidden and is shown only when optSelectAll is checked.
            grdClUcc.Visibility = Visibility.Collapsed;
            if (_windowType == WindowType.POARegister)
            {
                this.grdGeneral.Visibility = Visibility.Collapsed;
            }

            // Client-code mode swaps the date-based layout for the client code layout and turns
            // off printing, since Print and the print handling only know the POA and nominee
            // reports.
            if(_windowType == WindowType.POAAndNomineeRegisterClUcc)
            {
                this.cntClCode.Label = "Client Code";
                this.cntClCode.Visibility = Visibility.Visible;
                this.MainLayout.Visibility = Visibility.Collapsed;
                this.opCLTypeGroup.Visibility = Visibility.Collapsed;
                this.sepDateOption.Visibility = Visibility.Collapsed;
                this.sepClName.Visibility = Visibility.Collapsed;
                ClCodeLayout.Visibility = Visibility.Visible;
                sepClCode.Visibility = Visibility.Visible;
                Operations.ShowPrint = false;
            }

            // The completion handler must be attached before any request is sent, including the
            // one a few lines below.
            _proxy = ServiceFactory.GetMainReportSrvClient();
            _proxy.GetPOAAndNomineeReportsDataCompleted += new EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs>(_MainReportSrvClient_GetPOAAndNomineeReportsDataCompleted);

            _PoaAndNomineeRegisterParamSC = vPoaAndNomineeRegisterParamSC;

            // Client-code mode loads the client pick list at once: ISFirst "true" tells the
            // completion handler to route the reply into grdClUcc instead of grdTemp.
            if (_windowType == WindowType.POAAndNomineeRegisterClUcc)
            {
                _PoaAndNomineeRegisterParamSC.IsAll = "true";
                _PoaAndNomineeRegisterParamSC.ISFirst = "true";
                _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE = ReportOutputType.Grid;
                _proxy.GetPOAAndNomineeReportsDataAsync(Decompressor.Serialize(_PoaAndNomineeRegisterParamSC), _windowType == WindowType.POARegister ? "POA"
                                                       : _windowType == WindowType.POAAndNomineeRegisterClUcc ? "CLUCC" : "NOMINEE", null);
            }

            // Runs after the first request is only queued, so the empty typed lists it binds are
            // in place before any reply arrives.
            GetGridColumns(_windowType);
        }

        #endregion ===================== INITIALIZATION =====================

        #region ========================EVENTS========================

        /// <summary>
        /// Toolbar refresh. In client-code mode with IsAll "false" (set by optSelectAll) and the
        /// pick list already loaded, it turns the ticked clients into a CMID filter before sending
        /// the grid request.
        /// </summary>
        private bool Refresh()
        {
            IsLoading = true;
            if (_windowType == WindowType.POAAndNomineeRegisterClUcc)
            {
                // Both flags are strings, so they are compared against the literals "true" and
                // "false", not parsed.
                if (_PoaAndNomineeRegisterParamSC.IsAll == "false")
                {
                    if (_PoaAndNomineeRegisterParamSC.ISFirst == "false")
                    {
                        // With no pick list the message is shown but the method does not return,
                        // so the request below is still sent with the previous CMID value.
                        if (_LstPoa == null || _LstPoa.Count == 0)
                        {
                            IsLoading = false;
                            ShowInformation(Dictionary.Message.Msg_NO_RECORDS_FOUND);
                        }
                        else
                        {
                            _LstPoa1 = new List<POAClientDetailsSC>() { };
                            string strSlNo = string.Empty;
                            // Only rows whose Metadata is the boolean true count as ticked; null
                            // or any other value excludes the row.
                            _LstPoa1 = _LstPoa.Where(s => s.Metadata is true).ToList<POAClientDetailsSC>();
                            if (_LstPoa1.Count == 0)
                            {
                                IsLoading = false;
                                ShowInformation(Dictionary.Message.Msg_NO_RECORDS_FOUND);
                                return false;
                            }
                            // Builds a comma list of CCMID values; for ids 5 and 9 strSlNo becomes
                            // "5,9," and CMID becomes "(5,9)" after the trailing comma is trimmed.
                            foreach (var lst1 in _LstPoa1)
                            {
                                POAClientDetailsSC objvalue = lst1;
                                strSlNo = strSlNo + objvalue.CCMID + ",";
                            }

                            _PoaAndNomineeRegisterParamSC.CMID = "(" + strSlNo.TrimEnd(',') + ")";
                        }
                    }
                }
            }
            // The account-open-date choice applies only when the date option group is shown; in
            // POA mode it is hidden by the constructor and the flag is forced false.
            if (grdGeneral.Visibility == Visibility.Collapsed)
                _PoaAndNomineeRegisterParamSC.IsACOpenDate = false;
            else
            {
                _PoaAndNomineeRegisterParamSC.IsACOpenDate = optACOpenDate.IsChecked.GetValueOrDefault() ? true : false;
            }
            _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE = ReportOutputType.Grid;
            // The report name is "POA" for the POA register, "CLUCC" for client-code mode and
            // "NOMINEE" for any other window type.
            _proxy.GetPOAAndNomineeReportsDataAsync(Decompressor.Serialize(_PoaAndNomineeRegisterParamSC), _windowType == WindowType.POARegister ? "POA"
                                                    : _windowType == WindowType.POAAndNomineeRegisterClUcc ? "CLUCC" : "NOMINEE", null);

            return true;
        }

        /// <summary>
        /// Exports the tree view to Excel with a header built from the parameter dates.
        /// </summary>
        private bool ExportFunc()
        {
            StringBuilder stb = new StringBuilder();
            // Any window other than the POA register is labelled "Nominee", giving for example
            // "Nominee Register Between : dd/MM/yyyy To dd/MM/yyyy".
            stb.Append(String.Format("{0} Register Between : {1} To {2}",
                                    _windowType == WindowType.POARegister ? "POA" : "Nominee",
                                    _PoaAndNomineeRegisterParamSC.DFROMDATE.ToString("dd/MM/yyyy"),
                                    _PoaAndNomineeRegisterParamSC.DTODATE.ToString("dd/MM/yyyy")));

            TrvPOA.CustomReportHeader = stb.ToString();
            TrvPOA.ExportToExcel(true);

            return true;
        }

        /// <summary>
        /// Toolbar print: the reply with REPORTOUTPUTTYPE Print makes the completion handler build
        /// report responses and open a preview.
        /// </summary>
        private bool Print()
        {
            // Must run first because ProcessGridData reads _company, which only Assign sets.
            Assign();

            _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE = ReportOutputType.Print;
            // Unlike Refresh, this choice has no "CLUCC" branch, so any window other than the POA
            // register asks for "NOMINEE".
            _proxy.GetPOAAndNomineeReportsDataAsync(Decompressor.Serialize(_PoaAndNomineeRegisterParamSC), _windowType == WindowType.POARegister ? "POA" : "NOMINEE", null);

            return true;
        }

        /// <summary>
        /// Handles the two selection radio buttons; unnamed senders and unchecked events are
        /// ignored, so only the newly checked button acts.
        /// </summary>
        private void BooleanCheckChanged(Object sender, RoutedEventArgs e)
        {
            _ControlName = (sender as RadioButton);

            if (!string.IsNullOrWhiteSpace(_ControlName.Name))
            {
                if (_ControlName.IsChecked.Value)
                {
                    switch (_ControlName.Name)
                    {
                        // IsAll "true" means no client filter: the pick grid is hidden and stale
                        // results are cleared.
                        case "optSelected":
                            _PoaAndNomineeRegisterParamSC.IsAll = "true";
                            grdClUcc.Visibility = System.Windows.Visibility.Collapsed;
                            grdTemp.ItemsSource = null;
                            break;
                        // IsAll "false" shows the client pick grid so Refresh can build a CMID
                        // filter from the ticked rows.
                        case "optSelectAll":
                            _PoaAndNomineeRegisterParamSC.IsAll = "false";
                            grdClUcc.Visibility = System.Windows.Visibility.Visible;
                            grdTemp.ItemsSource = null;

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the firm selected by NFIRMNUMBER into the parameters before printing.
        /// </summary>
        public void Assign()
        {
            // Single throws when no company, or more than one, has this firm number.
            _company = Data.Companies.Single(item => item.NFIRMNUMBER == _PoaAndNomineeRegisterParamSC.NFIRMNUMBER);
            _PoaAndNomineeRegisterParamSC.SetCompany(_company);
            // Name and financial year come from Company.Current, not from the _company just found,
            // so they follow the current company even when another firm is picked.
            _PoaAndNomineeRegisterParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _PoaAndNomineeRegisterParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            _PoaAndNomineeRegisterParamSC.CPREPRINTED = Company.Parameters.CPrePrinted;
            _PoaAndNomineeRegisterParamSC.NREPORTTOP = Company.Parameters.NReportTop;
        }

        /// <summary>
        /// Binds empty lists of the row type for the active window to the grids; the argument is
        /// not read, the field _windowType decides.
        /// </summary>
        public void GetGridColumns(WindowType CurrWindowType)
        {

            // The local _LstPoa lists here hide the field of the same name, so the field stays
            // null until the first client-code reply.
            if (_windowType == WindowType.POARegister)
            {
                List<ReportPOARegSC> _LstPoa = new List<ReportPOARegSC>();

                grdTemp.ItemsSource = _LstPoa;

            }
            else if (_windowType == WindowType.NomineeRegister)
            {
                List<ReportNomineeRegSC> _LstNominee = new List<ReportNomineeRegSC>();

                grdTemp.ItemsSource = _LstNominee;
            }
            else if (_windowType == WindowType.POAAndNomineeRegisterClUcc)
            {
                List<ReportClUccRegSC> _LstClUcc = new List<ReportClUccRegSC>();
                // This empty list goes to the client pick grid, while grdTemp gets the client-code
                // result row type.
                List<POAClientDetailsSC> _LstPoa = new List<POAClientDetailsSC>();

                grdTemp.ItemsSource = _LstClUcc;
                grdClUcc.ItemsSource = _LstPoa;
              
            }
        }

        /// <summary>
        /// Walks the report responses made by the print configuration; Default-identity responses
        /// go to the client list report and all others to ProcessGridData.
        /// </summary>
        private void ProcessPrintData(string pPdfPath = null)
        {
            foreach (var resp in _lstReportResponse)
            {
                if (resp.Identity == ReportIdentity.Default)
                {
                    ReportModel reportModel = new ReportModel();
                    // The data list is cast with `as`, so a list of another type reaches
                    // CallXtraReportClientlist as null.
                    reportModel.CallXtraReportClientlist(resp.DataList as List<ReportClientListSC>, pPdfPath, resp.FileName, _PoaAndNomineeRegisterParamSC, _company, this, _lstReportResponse,
                                                         _windowType == WindowType.POARegister ? "POA" : "NOMINEE",
                                                         TabHeader.Trim() + _PoaAndNomineeRegisterParamSC.DFROMDATE.ToString("dd/MM/yyyy") + " To " + _PoaAndNomineeRegisterParamSC.DTODATE.ToString("dd/MM/yyyy"));
                }
                else
                {
                    // Each non-default response builds its own report and, for print output, may
                    // open the preview tab.
                    ProcessGridData((Object)resp.DataList, pPdfPath, resp.FileName);
                }
            }
        }

        /// <summary>
        /// Builds the register XtraReport with company header parameters and wraps it in a
        /// ReportModel; for print output it shows it in a preview tab.
        /// </summary>
        private void ProcessGridData(Object objDataList, string pPdfPath = null, string pFileName = null)
        {
            ReportModel rm = null;


            // The POA register gets RptPOARegister; every other window type gets
            // RptNomineeRegister.
            if (_windowType == WindowType.POARegister)
            {
                RptPOARegister rptUD = new RptPOARegister();

                rptUD.Parameters["prmCOMPANYNAME"].Value = _company.CCOMPANYNAME.ToUpper();
                rptUD.Parameters["prmADDRESS1"].Value = _company.CADDRESS1;
                rptUD.Parameters["prmADDRESS2"].Value = _company.CADDRESS2;
                rptUD.Parameters["prmADDRESS3"].Value = _company.CADDRESS3;
                // Each contact part is added only when non-blank; with only a telephone set, the
                // value is "Tel : " plus the number and ",  ".
                rptUD.Parameters["prmCOMPADDRESS1"].Value = String.Format("{0}{1}{2}{3}",
                                                            _company.CTELEPHONE.Trim() != "" ? "Tel : " + _company.CTELEPHONE.Trim() + ",  " : "",
                                                            _company.CFAX.Trim() != "" ? " Fax : " + _company.CFAX.Trim() + ",  " : "",
                                                            _company.CEMAIL.Trim() != "" ? " E-Mail : " + _company.CEMAIL.Trim() + ",  " : "",
                                                             _company.CWEBSITE.Trim() != "" ? " Website  :  " + _company.CWEBSITE.Trim() : "");
                rptUD.Parameters["prmCOMPADDRESS2"].Value = String.Format("{0}{1}",
                                                            _company.CITPANNUMBER.Trim() != "" ? " PAN No : " + _company.CITPANNUMBER.Trim() + ",  " : "",
                                                            _company.CCIN.Trim() != "" ? " CIN No : " + _company.CCIN.Trim() : "");
                // Empty when the registration date string is empty or equals NullDate, otherwise "
                // REGD (" followed by the date.
                rptUD.Parameters["prmSTRUNDERLINE1"].Value = String.Format("{0}",
                                                    _company.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                                                  || _company.DSTREGDDATE.Date.GetString().Trim() == NullDate ? string.Empty : " REGD (" + _company.DSTREGDDATE.Date.GetString().Trim());

                rptUD.Parameters["prmCOMPANYCITYSTATEPIN"].Value = _company.CCOMPANYCITYSTATEPIN;

                rptUD.Parameters["prmfromDate"].Value = _PoaAndNomineeRegisterParamSC.DFROMDATE.GetString();
                rptUD.Parameters["prmToDate"].Value = _PoaAndNomineeRegisterParamSC.DTODATE.GetString();
                // A blank pre-printed setting is sent as the string "false".
                rptUD.Parameters["prmPrePrinted"].Value = String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "false" : Company.Parameters.CPrePrinted;
                rptUD.Parameters["MainReportWidth"].Value = Company.Parameters.NReportTop;
                rptUD.Parameters["ProjectId"].Value = _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE.ToString();

                // Repeats the rule from Refresh so the flag matches the current visibility of the
                // date option group.
                if (grdGeneral.Visibility == Visibility.Collapsed)
                    _PoaAndNomineeRegisterParamSC.IsACOpenDate = false;
                else
                {
                    _PoaAndNomineeRegisterParamSC.IsACOpenDate = optACOpenDate.IsChecked.GetValueOrDefault() ? true : false;
                }

                rm = new ReportModel(rptUD, _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE, objDataList, this, _lstReportResponse, null, null);

                // The preview tab is added to the parent control named "TransPreview" only if no
                // "PrintPreview" tab exists; IsLoading is cleared only when a tab is added.
                if (_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    BaseControl tabControl = MyExtendedMethods.FindParent<BaseControl>(this, "TransPreview");
                    String strHeader = "PrintPreview";
                    if (!tabControl.ContainsTab(strHeader))
                    {
                        DXTabItem ti = tabControl.AddTabItem(rm, strHeader);
                        IsLoading = false;
                    }
                }
                objDataList = null;
            }
            else
            {
                // The nominee report uses ReportTopMargin and xrp_PdfOrHtml where the POA report
                // uses MainReportWidth and ProjectId, both fed from the same values.
                RptNomineeRegister rptUD = new RptNomineeRegister();

                rptUD.Parameters["prmCOMPANYNAME"].Value = _company.CCOMPANYNAME.ToUpper();
                rptUD.Parameters["prmADDRESS1"].Value = _company.CADDRESS1;
                rptUD.Parameters["prmADDRESS2"].Value = _company.CADDRESS2;
                rptUD.Parameters["prmADDRESS3"].Value = _company.CADDRESS3;
                rptUD.Parameters["prmCOMPADDRESS1"].Value = String.Format("{0}{1}{2}{3}",
                                                            _company.CTELEPHONE.Trim() != "" ? "Tel : " + _company.CTELEPHONE.Trim() + ",  " : "",
                                                            _company.CFAX.Trim() != "" ? " Fax : " + _company.CFAX.Trim() + ",  " : "",
                                                            _company.CEMAIL.Trim() != "" ? " E-Mail : " + _company.CEMAIL.Trim() + ",  " : "",
                                                             _company.CWEBSITE.Trim() != "" ? " Website  :  " + _company.CWEBSITE.Trim() : "");
                // Beyond PAN and CIN, this line always adds the text "NOMINEE REGISTER", the
                // registration number and ",  ", then the REGD part when a real date is present.
                rptUD.Parameters["prmCOMPADDRESS2"].Value = String.Format("{0}{1}{2}{3}{4}{5}",
                                                            _company.CITPANNUMBER.Trim() != "" ? " PAN No : " + _company.CITPANNUMBER.Trim() + ",  " : "",
                                                            _company.CCIN.Trim() != "" ? " CIN No : " + _company.CCIN.Trim() + ",  " : "",
                                                            "NOMINEE REGISTER", _company.CSTREGNUMBER.Trim(), ",  ",
                                                            _company.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                                                            || _company.DSTREGDDATE.Date.GetString().Trim() == NullDate ? string.Empty : " REGD (" + _company.DSTREGDDATE.Date.GetString().Trim());
                rptUD.Parameters["prmSTRUNDERLINE1"].Value = String.Format("{0}",
                                                    _company.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                                                    || _company.DSTREGDDATE.Date.GetString().Trim() == NullDate ? string.Empty : " REGD (" + _company.DSTREGDDATE.Date.GetString().Trim());
                rptUD.Parameters["prmCOMPANYCITYSTATEPIN"].Value = _company.CCOMPANYCITYSTATEPIN;

                rptUD.Parameters["prmfromDate"].Value = _PoaAndNomineeRegisterParamSC.DFROMDATE.GetString();
                rptUD.Parameters["prmToDate"].Value = _PoaAndNomineeRegisterParamSC.DTODATE.GetString();
                rptUD.Parameters["prmPrePrinted"].Value = String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "false" : Company.Parameters.CPrePrinted;
                rptUD.Parameters["ReportTopMargin"].Value = Company.Parameters.NReportTop;
                rptUD.Parameters["xrp_PdfOrHtml"].Value = _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE.ToString();

                if (grdGeneral.Visibility == Visibility.Collapsed)
                    _PoaAndNomineeRegisterParamSC.IsACOpenDate = false;
                else
                {
                    _PoaAndNomineeRegisterParamSC.IsACOpenDate = optACOpenDate.IsChecked.GetValueOrDefault() ? true : false;
                }

                rm = new ReportModel(rptUD, _PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE, objDataList, this, _lstReportResponse, null, null);

                if (_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    BaseControl bsTabControl = MyExtendedMethods.FindParent<BaseControl>(this, "TransPreview");
                    String strHeader = "PrintPreview";
                    if (!bsTabControl.ContainsTab(strHeader))
                    {
                        DXTabItem ti = bsTabControl.AddTabItem(rm, strHeader);
                        IsLoading = false;
                    }
                }
                objDataList = null;
                rptUD = null;
            }
        }

        /// <summary>
        /// Changing the date basis clears the main grid, so results fetched under the other date
        /// option are not left on screen.
        /// </summary>
        private void OptDate_Checked(object sender, RoutedEventArgs e)
        {
            if (grdGeneral != null && grdGeneral.Visibility == Visibility.Visible)
            {
                _PoaAndNomineeRegisterDataList = null;
            }
        }

        /// <summary>
        /// Single entry point for every reply; IsLoading is cleared first so an error reply does
        /// not leave the screen busy.
        /// </summary>
        private void _MainReportSrvClient_GetPOAAndNomineeReportsDataCompleted(object sender, GetPOAAndNomineeReportsDataCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // Old columns are removed before new data is bound, since the row type differs between
            // requests.
            grdTemp.Columns.Clear();
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (_windowType == WindowType.POAAndNomineeRegisterClUcc)
            {
                // The first client-code reply carries the client pick list; later replies carry
                // ReportClUccRegSC rows for the main grid.
                if (_PoaAndNomineeRegisterParamSC.ISFirst == "true")
                {
                    _LstPoa = container.GetSourceOfType<List<POAClientDetailsSC>>(0);
                    grdClUcc.ItemsSource = _LstPoa;
                }
                else
                {
                    List<ReportClUccRegSC> lstClUcc = container.GetSourceOfType<List<ReportClUccRegSC>>(0);
                    grdTemp.ItemsSource = lstClUcc;
                }
                // Set after any successful client-code reply, so every later Refresh is treated as
                // a filtered request.
                _PoaAndNomineeRegisterParamSC.ISFirst = "false";
            }
            else
            {
                // POA and nominee results are looked up by key, matching the report name the
                // request sent.
                _PoaAndNomineeRegisterDataList = _windowType == WindowType.POARegister ? container.GetSourceOfKey("POA") : container.GetSourceOfKey("NOMINEE");
                TrvPOA.BestFitOnSourceChange = true;
            }

            // Print replies also build report responses; client-code mode has no branch here and
            // leaves _lstReportResponse as it was.
            if (_PoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
            {
                List<ReportPOARegSC> lstPoaReg = null;
                List<ReportNomineeRegSC> lstNomineeReg = null;
                POAAndNomineeRegisterConfig config = new POAAndNomineeRegisterConfig();

                // The print reply is read as a typed list at index 0 and turned into report
                // responses by the configuration class.
                if (_windowType == WindowType.POARegister)
                {
                    lstPoaReg = container.GetSourceOfType<List<ReportPOARegSC>>(0);
                    _lstReportResponse = config.POARegisterConfiguration(lstPoaReg, _PoaAndNomineeRegisterParamSC);
                }
                else if (_windowType == WindowType.NomineeRegister)
                {
                    lstNomineeReg = container.GetSourceOfType<List<ReportNomineeRegSC>>(0);
                    _lstReportResponse = config.NomineeRegisterConfiguration(lstNomineeReg, _PoaAndNomineeRegisterParamSC);
                }

                ProcessPrintData(null);
            }
        }

        /// <summary>
        /// Sets TitleHint from resources for the three window types and always returns an empty
        /// string, since title is never reassigned.
        /// </summary>
        public string GetTitle()
        {
            string title = string.Empty;
            switch (_windowType)
            {
                case WindowType.POARegister:
                    TitleHint = BelmeRa.Properties.Resources.SubMenu_RS822;
                    break;
                case WindowType.POAAndNomineeRegisterClUcc:
                    TitleHint = BelmeRa.Properties.Resources.SubMenu_RS823;
                    break;
                case WindowType.NomineeRegister:
                    TitleHint = BelmeRa.Properties.Resources.SubMenu_RS824;
                    break;
            }
            return title;
        }

        #endregion ======================== EVENTS ========================

        #region =============== METHODS ===================

        /// <summary>
        /// Aborting and unhooking the proxy first stops a late reply from running the completion
        /// handler against controls nulled below.
        /// </summary>
        public void Dispose()
        {
            if (_proxy != null)
            {
                _proxy.Abort();
                // A new delegate for the same method and target equals the one added, so this
                // removes the constructor's subscription.
                _proxy.GetPOAAndNomineeReportsDataCompleted -= new EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs>(_MainReportSrvClient_GetPOAAndNomineeReportsDataCompleted);
                _proxy = null;
            }
            // Detaches the date option handlers before the radio buttons are released.
            optRegisterDate.Checked -= new RoutedEventHandler(OptDate_Checked);
            optACOpenDate.Checked -= new RoutedEventHandler(OptDate_Checked);

            // Clears the parameters through the DataContext and the grid source through the
            // null-guarded setter, before grdTemp itself is nulled.
            _PoaAndNomineeRegisterParamSC = null;
            _PoaAndNomineeRegisterDataList = null;

            dpComboEditCompanies = null;
            optACOpenDate = null;

            optRegisterDate = null;
            dtpFromDate = null;
            dtpToDate = null;

            
            IsClName = null;
            Operations = null;

            grdClUcc = null;
            TableView = null;
            grdTemp = null;
            TrvPOA = null;

            ClCodeLayout = null;
            grdGeneral = null;
            sepCompany = null;
            sepClCode = null;
            sepDateOption = null;
            sepClName = null;

            LayoutRoot = null;
            MainLayout = null;
            cntClCode = null;
            _LstPoa = null;

            optSelectAll = null;
            optSelected = null;
            opCLTypeGroup = null;
        }

        public Operations GetCRUDControl()
        {
            return Operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Connects the toolbar refresh, Excel and print commands to this screen's methods; Print
        /// is still wired in client-code mode but its button is hidden.
        /// </summary>
        public void IntializeCRUD()
        {
            Operations.RefreshFunc = Refresh;
            Operations.ExcelFunc = ExportFunc;
            Operations.PrintFunc = Print;
        }

        /// <summary>
        /// Focus goes to the company selector when several depository companies exist, otherwise to
        /// the first useful input for the window.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return dpComboEditCompanies;

                // The POA layout hides the date option group, so focus goes to the from-date
                // picker instead of optACOpenDate.
                if (_windowType == WindowType.POARegister)
                    return dtpFromDate;
                else
                    return optACOpenDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion =============== METHODS ===================
    }
}
