/*
 * Lets a user pick a firm, client BOID and date range, then lists obligation bill rows in a grid,
 * prints them as a report, or deletes the stored rows. All inputs live in one
 * ObligationBillParamSC that is also the DataContext, so the bound editors and every method read
 * and write the same object. Each service call subscribes its Completed handler just before the
 * async request, and the handler unsubscribes on arrival, so each request is handled once.
 * Deleting runs Refresh again, printing fetches rows and then opens a report tab, and the client
 * list is loaded on first use and kept in _lstClients.
 */
#region Using Directives

using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.MainReportRef;
using System.Windows;
#endregion //Using Directives

namespace BelmeRa.Report.Type
{
    public partial class ObligationBillReport : BaseControl, IBaseControl

    {
        /// <summary>
        /// Shared by every request on this control; Dispose aborts it and sets it to null.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Set by Initialize_ReportParameters and read by LoadReport for the footer and
        /// registration lines, so the print path must run that method before the report is built.
        /// </summary>
        private CompanySC _company = null;
        private int _nfirmnumber;
        /// <summary>
        /// Cache of clients for the search panel and BOID check; an empty list means not loaded
        /// yet. Once filled it is reused for later searches and validations, and only Dispose
        /// clears it.
        /// </summary>
        private List<ObligationBillClientListSC> _lstClients = new List<ObligationBillClientListSC>();
        /// <summary>
        /// Filled from the print response and passed to the report as its footer text.
        /// </summary>
        string _reportFooter = string.Empty;

        public ObligationBillReport()
        {
            InitializeComponent();
            // The delete action is wired here, while refresh, print and clear are wired in
            // IntializeCRUD.
            this.Operations1.DeleteFunc = new Func<bool>(SaveDataOBReport);
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Assigning the property sets the DataContext, so the editors start with the current
            // company's firm number and financial-year dates.
            _ObligationBillParamSC = new ObligationBillParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR

            };
            // Save stays disabled until a refresh returns at least one visible row.
            Operations1.SetEnable(ButtonType.Save, false);
            SearchPanel.RowSearchedClicked += new AppControls.MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

        }

        #region Properties

        /// <summary>
        /// Typed view of the DataContext; it yields null whenever the DataContext holds anything
        /// else.
        /// </summary>
        public ObligationBillParamSC _ObligationBillParamSC
        {
            get { return this.DataContext as ObligationBillParamSC; }
            set
            {
                this.DataContext = value;
            }
        }

        #endregion Properties

        #region Data Operations

        /// <summary>
        /// Rejects a reversed range before calling the service; e.g. from 2 April to 1 April shows
        /// the message and returns false. "S" is sent for a branch login, otherwise "H", and the
        /// grid is filled in the completion handler.
        /// </summary>
        private bool Refresh()
        {
            if (DateTime.Compare(_ObligationBillParamSC.DTODATE, _ObligationBillParamSC.DFROMDATE) < 0)
            {
                ShowInformation("To date should be greater than or equal to From date");
                return false;
            }
            IsLoading = true;
            _MainReportSrvClient.GetObligationReportDetailsCompleted += new EventHandler<GetObligationReportDetailsCompletedEventArgs>(_MainReportSrvClient_GetObligationReportDetailsCompleted);
            _MainReportSrvClient.GetObligationReportDetailsAsync(_ObligationBillParamSC, User.Current.LoginName, Company.Current.CFINANCIALYEAR, ModuleHelper.IsBranchLogin ? "S" : "H", null);
            return true;
        }
        /// <summary>
        /// Sends the current parameters for deletion after the same date check; on success the
        /// handler reports the result and calls Refresh, so the grid shows what remains.
        /// </summary>
        private bool SaveDataOBReport()
        {
            if (DateTime.Compare(_ObligationBillParamSC.DTODATE, _ObligationBillParamSC.DFROMDATE) < 0)
            {
                ShowInformation("To date should be greater than or equal to From date");
                return false;
            }
            IsLoading = true;
            _MainReportSrvClient.DeleteObligationReportDetailsCompleted += new EventHandler<DeleteObligationReportDetailsCompletedEventArgs>(_MainReportSrvClient_DeleteObligationReportDetailsCompleted);
            _MainReportSrvClient.DeleteObligationReportDetailsAsync(_ObligationBillParamSC, null);
            return true;
        }
        /// <summary>
        /// Has no date check of its own; dtToDate_Validate disables Print while the range is
        /// reversed. Initialize_ReportParameters runs before the request so _company is ready when
        /// LoadReport runs.
        /// </summary>
        private bool PrintOBReport()
        {
            IsLoading = true;
            Initialize_ReportParameters();
            _MainReportSrvClient.GetObligationBillRptDetailsCompleted += new EventHandler<GetObligationBillRptDetailsCompletedEventArgs>(_MainReportSrvClient_GetObligationBillRptDetailsCompleted);
            _MainReportSrvClient.GetObligationBillRptDetailsAsync(_ObligationBillParamSC, null);
            return true;

        }

        /// <summary>
        /// Resets the grid, firm, client and dates, but leaves the financial year and the cached
        /// client list as they are.
        /// </summary>
        private bool ClearControlOperation()
        {
            DgViewObligationBillDetails.ItemsSource = null;
            _ObligationBillParamSC.NFIRMNUMBER = Company.CurrentFirmNumber;
            _ObligationBillParamSC.CCLIENTBOID = null;
            _ObligationBillParamSC.DFROMDATE = Company.Current.DSTARTDATE;
            _ObligationBillParamSC.DTODATE = Company.Current.DENDDATE;

            Operations1.SetEnable(ButtonType.Save, false);
            return true;
        }
        #endregion Data Operations

        #region Other Operations
        private void Initialize_ReportParameters()
        {
            // Single throws unless exactly one company has the selected firm number.
            _company = Data.Companies.Single(i => i.NFIRMNUMBER == _ObligationBillParamSC.NFIRMNUMBER);
            _ObligationBillParamSC.SetCompany(_company);
            _ObligationBillParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;

            _ObligationBillParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            // A run-date flag of "S" turns on printing of run date and time; any other value turns
            // it off.
            _ObligationBillParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "S" ? true : false;
            // Grid output is what makes LoadReport open the result in a tab.
            _ObligationBillParamSC.REPORTOUTPUTTYPE = ReportOutputType.Grid;
        }
        /// <summary>
        /// Acts only while the value is changing or typed, and compares the dates held in the
        /// parameter object rather than e.Value, toggling the Print button to match.
        /// </summary>
        private void dtToDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (e.Value != null)
                {
                    if (DateTime.Compare(_ObligationBillParamSC.DTODATE, _ObligationBillParamSC.DFROMDATE) < 0)
                    {
                        ShowInformation("To date should be greater than or equal to From date");
                        Operations1.SetEnable(ButtonType.Print, false);
                        return;
                    }
                    else
                    {
                        Operations1.SetEnable(ButtonType.Print, true);
                    }
                }
            }
        }
        /// <summary>
        /// On the first search the client list is requested with user state "SearchPanel", and the
        /// completion handler opens the panel; later searches open it straight from the cache.
        /// </summary>
        private void txtClientBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_lstClients == null || _lstClients.Count == 0)
            {
                _MainReportSrvClient.GetObligationBillClientDetailsCompleted += new EventHandler<GetObligationBillClientDetailsCompletedEventArgs>(_MainReportSrvClient_GetObligationBillClientDetailsCompleted);
                _MainReportSrvClient.GetObligationBillClientDetailsAsync(FirmNumberEdit.SelectedFirmNumber, User.Current.LoginName, Company.Current.CFINANCIALYEAR, ModuleHelper.IsBranchLogin ? "S" : "H", "SearchPanel");
            }
            else
            {
                OnSearchButtonClicked_TransBOIDDetails(sender);
            }
        }
        /// <summary>
        /// Normalises the typed BOID, stores it, and clears any grid rows so results for another
        /// client are not left on screen.
        /// </summary>
        private void txtClientBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)//Prevent saving till user leaves control
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string boid = Convert.ToString(e.Value);
                    // Entries shorter than 16 characters go through AppHelpers.ConvertToBOID;
                    // longer ones are stored as typed.
                    if (boid.Length < 16)
                    {
                        boid = AppHelpers.ConvertToBOID(boid);
                    }

                    _ObligationBillParamSC.CCLIENTBOID = boid;
                    DgViewObligationBillDetails.ItemsSource = null;
                    Operations1.SetEnable(ButtonType.Save, false);
                    // The existence check runs only on the load that fills the cache; once the
                    // list is cached, a typed BOID is accepted without checking it against the
                    // list.
                    if (_lstClients == null || _lstClients.Count == 0)
                    {
                        IsLoading = true;
                        _MainReportSrvClient.GetObligationBillClientDetailsCompleted += new EventHandler<GetObligationBillClientDetailsCompletedEventArgs>(_MainReportSrvClient_GetObligationBillClientDetailsCompleted);
                        _MainReportSrvClient.GetObligationBillClientDetailsAsync(FirmNumberEdit.SelectedFirmNumber, User.Current.LoginName, Company.Current.CFINANCIALYEAR, ModuleHelper.IsBranchLogin ? "S" : "H", "txtValidate");
                    }
                }
            }
        }
        /// <summary>
        /// Shows the cached clients with focus on the BOID column; the choice comes back through
        /// SearchPanel_RowSearchedClicked.
        /// </summary>
        private void OnSearchButtonClicked_TransBOIDDetails(object sender)
        {
            SearchPanel.Initialize((object)_lstClients);
            SearchPanel.FocussedFieldName = "CCLIENTBOID";
            SearchPanel.ShowSearchPanel();
        }

        #endregion Other Operations
        #region Report Operations
        /// <summary>
        /// Builds the report from the fetched rows, filling its parameters from the parameter
        /// object, _company and company settings, then hands it to a ReportModel.
        /// </summary>
        private void LoadReport(List<ObligationBillRptDetailsSC> lstObligation)
        {
            RptObligationBillReport rptOBRep = new RptObligationBillReport();

            rptOBRep.Parameters[RptObligationBillReport.ScripConstant.ParamName.ReportParameterClass].Value = _ObligationBillParamSC;
            rptOBRep.Parameters["CompanyName"].Value = _ObligationBillParamSC.CCOMPANYNAME;
            rptOBRep.Parameters["CompanyAddress1"].Value = _ObligationBillParamSC.CADDRESS1;
            rptOBRep.Parameters["CompanyAddress2"].Value = _ObligationBillParamSC.CADDRESS2;
            rptOBRep.Parameters["CompanyAddress3"].Value = _ObligationBillParamSC.CADDRESS3;
            rptOBRep.Parameters["CompanyCity"].Value = _ObligationBillParamSC.CCOMPANYCITYSTATEPIN;
            // Each non-empty contact field adds its label, value and five spaces; e.g. telephone
            // "123" and fax "456" give "Telephone : 123     Fax : 456     ".
            rptOBRep.Parameters["CompanyFooter"].Value = (_company.CTELEPHONE.Trim() != "" ? "Telephone : " + _company.CTELEPHONE.Trim() + "     " : "") +
                                                            (_company.CFAX.Trim() != "" ? "Fax : " + _company.CFAX.Trim() + "     " : "") +
                                                            (_company.CEMAIL.Trim() != "" ? "Email : " + _company.CEMAIL.Trim() + "     " : "") +
                                                            (_company.CWEBSITE.Trim() != "" ? "Website : " + _company.CWEBSITE.Trim() : "");
            // The GST part is always present, even when empty, while the registration date is
            // added only when its text is neither empty nor the default DateTime text.
            rptOBRep.Parameters["CompanyRegNumbers"].Value = (_company.CITPANNUMBER.Trim() != "" ? "ITPAN : " + _company.CITPANNUMBER.Trim() + ", " : "") +
                                                             (_company.CCIN.Trim() != "" ? "CIN  : " + _company.CCIN.Trim() + ", " : "") +
                                                             "GST : " + _company.CSTREGNUMBER.Trim() + "     " +
                                                             (_company.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _company.DSTREGDDATE.Date.GetString().Trim() != "1/1/0001 12:00:00 AM" ? ", Date of Registration : " + _company.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            // A blank pre-printed setting is sent as "N".
            rptOBRep.Parameters["PrepaymentParam"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            rptOBRep.Parameters[RptObligationBillReport.ScripConstant.ParamName.BlankSpace].Value = Company.Parameters.NReportTop;
            rptOBRep.Parameters["bRunDateRunTime"].Value = _ObligationBillParamSC.bRunDateRunTime;
            rptOBRep.Parameters["FromDate"].Value = _ObligationBillParamSC.DFROMDATE;
            rptOBRep.Parameters["ToDate"].Value = _ObligationBillParamSC.DTODATE;
            rptOBRep.Parameters["ReportFooter"].Value = _reportFooter;
            ReportModel rptModel = new ReportModel(rptOBRep, _ObligationBillParamSC.REPORTOUTPUTTYPE, lstObligation, this, null);

            // A tab is added only if none with this header exists, so printing again while the tab
            // is open adds no second copy.
            if (_ObligationBillParamSC.REPORTOUTPUTTYPE == ReportOutputType.Grid)
            {
                BaseControl bcStkLdger = MyExtendedMethods.FindParent<BaseControl>(this, "MainWindow");
                string sTabHeader = "Obligation Report";
                if (!bcStkLdger.ContainsTab(sTabHeader))
                {
                    var tbObligation = bcStkLdger.AddTabItem(rptModel, sTabHeader);
                    this.IsLoading = false;
                }
            }
            lstObligation = null;
            rptOBRep = null;

        }

        #endregion Report Operations
        #region Event Handler
        /// <summary>
        /// Opens a modal zoom on the double-clicked row, passing the same parameter object; nothing
        /// opens when no row is current.
        /// </summary>
        private void DgViewObligationBillDetails_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            var item = (ObligationBillReportSC)DgViewObligationBillDetails.CurrentItem;
            if (item != null)
            {
                ObligatoryBillReportZoom obrzoom = new ObligatoryBillReportZoom(item, _ObligationBillParamSC);
                obrzoom.ShowDialog();
            }
        }
        /// <summary>
        /// Copies the chosen client's BOID into the parameters so the bound editor shows it; unlike
        /// typed input, this does not clear the grid.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            ObligationBillClientListSC foundRow = e.GridSelectedItem as ObligationBillClientListSC;
            if (foundRow != null)
            {
                _ObligationBillParamSC.CCLIENTBOID = foundRow.CCLIENTBOID;
            }
        }
        /// <summary>
        /// Clears the busy state and detaches itself before anything else, so an error still leaves
        /// the control usable and a later print does not call this handler twice.
        /// </summary>
        private void _MainReportSrvClient_GetObligationBillRptDetailsCompleted(object sender, GetObligationBillRptDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MainReportSrvClient.GetObligationBillRptDetailsCompleted -= new EventHandler<GetObligationBillRptDetailsCompletedEventArgs>(_MainReportSrvClient_GetObligationBillRptDetailsCompleted);
            if (e.Error != null)
            {
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;

            }
            // The row list and the footer text both come from the one container, and the footer
            // must be stored before LoadReport reads it.
            ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<ObligationBillRptDetailsSC> lstObligationBillRpt = lc.GetSourceOfType<List<ObligationBillRptDetailsSC>>(0);
            _reportFooter = lc.GetSourceOfType<string>(0);

            LoadReport(lstObligationBillRpt);
        }
        /// <summary>
        /// Fills the grid from the response and enables Save only when at least one visible row
        /// results.
        /// </summary>
        private void _MainReportSrvClient_GetObligationReportDetailsCompleted(object sender, GetObligationReportDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MainReportSrvClient.GetObligationReportDetailsCompleted -= new EventHandler<GetObligationReportDetailsCompletedEventArgs>(_MainReportSrvClient_GetObligationReportDetailsCompleted);
            if (e.Error != null)
            {
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;

            }
            ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The grid source is set to null before the new list is assigned.
            DgViewObligationBillDetails.ItemsSource = null;
            DgViewObligationBillDetails.ItemsSource = lc.GetSourceOfType<List<ObligationBillReportSC>>(0);
            if (DgViewObligationBillDetails.VisibleRowCount > 0)
            {
                Operations1.SetEnable(ButtonType.Save, true);
            }
        }

        /// <summary>
        /// After a successful delete the result is shown and Refresh reloads the grid; Refresh
        /// subscribes its own handler again.
        /// </summary>
        private void _MainReportSrvClient_DeleteObligationReportDetailsCompleted(object sender, DeleteObligationReportDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MainReportSrvClient.DeleteObligationReportDetailsCompleted -= new EventHandler<DeleteObligationReportDetailsCompletedEventArgs>(_MainReportSrvClient_DeleteObligationReportDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;

            }
            ShowSavedSuccessfully(e.Result);
            Refresh();
        }
        /// <summary>
        /// Stores the fetched clients, then uses the user state given with the request to choose
        /// the next step: "SearchPanel" opens the panel, "txtValidate" checks the typed BOID.
        /// </summary>
        private void _MainReportSrvClient_GetObligationBillClientDetailsCompleted(object sender, GetObligationBillClientDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MainReportSrvClient.GetObligationBillClientDetailsCompleted -= new EventHandler<GetObligationBillClientDetailsCompletedEventArgs>(_MainReportSrvClient_GetObligationBillClientDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;

            }
            ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);
            _lstClients = lc.GetSourceOfType<List<ObligationBillClientListSC>>(0);
            if (e.UserState.ToString() == "SearchPanel")
            {
                OnSearchButtonClicked_TransBOIDDetails(sender);
            }
            else if (e.UserState.ToString() == "txtValidate")
            {
                // A known BOID keeps the grid empty and Save disabled; an unknown one is cleared
                // from the parameters and reported.
                if (_lstClients.Any(i => i.CCLIENTBOID == _ObligationBillParamSC.CCLIENTBOID))
                {
                    DgViewObligationBillDetails.ItemsSource = null;
                    Operations1.SetEnable(ButtonType.Save, false);
                }
                else
                {
                    _ObligationBillParamSC.CCLIENTBOID = null;
                    ShowInformation("Client Not Exists");
                    return;
                }
            }
        }
        #endregion Event Handler
        /// <summary>
        /// Aborts any pending service call and drops references to the client, editors, grid and
        /// cached list.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient = null;
            }
            this.FirmNumberEdit = null;
            this.DataContext = null;
            this.Operations1 = null;
            this.Layout = null;
            this.DgViewObligationBillDetails = null;
            this.tvObligationBillDetails = null;
            this.dtFromDate = null;
            this.dtToDate = null;
            this.ObligationBillReportRoot = null;
            this.txtClientBOID = null;
            this._lstClients = null;
        }
        public string GetTitle()
        {
            return "Obligation Bill Reports";
        }

        public Operations GetCRUDControl()
        {
            return Operations1;
        }


        public MyBackStage GetBackStageControl()
        {
            return null;
        }


        /// <summary>
        /// Wires refresh, print and clear to the operations bar; the delete action was wired in the
        /// constructor.
        /// </summary>
        public void IntializeCRUD()
        {
            this.Operations1.RefreshFunc = new Func<bool>(Refresh);
            this.Operations1.PrintFunc = new Func<bool>(PrintOBReport);
            this.Operations1.ClearFunc = new Func<bool>(ClearControlOperation);
        }
        /// <summary>
        /// With more than one depository participant the firm selector takes first focus, otherwise
        /// the client BOID box does.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return FirmNumberEdit;
                }
                return txtClientBOID;
            }
        }
        /// <summary>
        /// Returning null means this control supplies no Excel export parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
