/*
 * Shows a criteria screen for two reports, the cash/bank register and the journal register, and
 * produces the chosen report on screen, in preview, as a printed report, as a PRN text file or as
 * an exported file. The window type passed to the constructor picks the register, and every later
 * branch depends on it. The Screen, Preview and Print delegates are handed to ImportControlReport.
 * Screen opens a result tab straight away with a copy of the criteria. Preview and Print validate
 * the criteria, fill in company details and start an asynchronous service call. The completion
 * handler then deserializes the returned list and either writes a PRN file, asks for an export
 * folder, or builds the report in _ShowReport. ReportData, which is the DataContext, and
 * _oTempCompanySC are shared by all these steps, so the company has to be set before the service
 * result arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using AppControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Type.DOSFile;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Rpt.MainReports;
using System.IO;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for CashbankAndJVRegisterReport.xaml
    /// </summary>
    public partial class CashBankAndJVRegisterReport : BaseControl, IBaseControl
    {
        #region Class Level Declarations

        /// <summary>
        /// Fixed in the constructor; every method reads it to choose between the cash/bank register
        /// and the journal register.
        /// </summary>
        WindowType _vCurrWindowType;
        /// <summary>
        /// The completion handler is attached in the constructor and detached in Dispose; every
        /// data request goes through this one client.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Company record chosen in SetCompanySCAndReportData and read by _ShowReport for the tax
        /// and contact header lines, so it must be set before the service result comes back.
        /// </summary>
        CompanySC _oTempCompanySC;
        ReportParameters _oReportParameters;
        /// <summary>
        /// Kept in a field so the anonymous handler in the DOS branch can remove itself from
        /// MyMessageHelper.Closed the first time it runs.
        /// </summary>
        EventHandler MyMessageBoxClosedHandler;
        /// <summary>
        /// Counts preview tabs so each gets its own name; for example, the third preview becomes
        /// "_CashBankAndJVRegisterReport_3".
        /// </summary>
        int _iTabId = 0;

        #endregion Class Level Declarations

        #region Constructor

        /// <summary>
        /// Builds the service client, the starting criteria and the wiring to the report toolbar;
        /// the window type cannot change afterwards.
        /// </summary>
        public CashBankAndJVRegisterReport(WindowType vCurrWindowType)
        {
            InitializeComponent();

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // The handler must be attached before any request is sent, because results only come
            // back through this event.
            _MainReportSrvClient.GetDataForCashBankAndJVRegisterReportCompleted += new EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs>(_MainReportSrvClient_GetDataForCashBankAndJVRegisterReportCompleted);
            _vCurrWindowType = vCurrWindowType;

            // Starting criteria use the current firm and financial year with CODE set; the object
            // becomes the DataContext, so bound controls write straight into it.
            ReportData = new CashBankAndJVRegisterReportParam { NFIRMNUMBER = Company.CurrentFirmNumber, FinancialYear = Company.Current.CFINANCIALYEAR, CurrWindowType = vCurrWindowType, CODE = true };

            // ImportControlReport calls these three private methods when the user picks an output
            // action.
            ImportControlReport.Screen = Screen;
            ImportControlReport.Preview = Preview;
            ImportControlReport.Print = Print;
            // The default file name follows the register, for example "JOURNALREGISTER" for the
            // journal window type.
            ReportCriteria.DefaultFileName = _vCurrWindowType == WindowType.CashBankRegister ? 
                "CASHBANKREGISTER" : "JOURNALREGISTER";

            // Hides the controls the chosen register does not use, then fills the bank and group
            // combo boxes.
            ManageControlsEnableDisableAsperWindowType();
            ManageLoadingAndCmbComboBoxes();

        }
        #endregion

        #region Properties

        /// <summary>
        /// Criteria object kept as the DataContext; the getter returns null if the DataContext
        /// holds another type, and the setter replaces the whole binding source.
        /// </summary>
        private CashBankAndJVRegisterReportParam ReportData
        {
            get
            {
                return this.DataContext as CashBankAndJVRegisterReportParam;
            }
            set
            {
                this.DataContext = value;
            }
        }

        #endregion

        #region Implementation of Methods

        #region Public Methods

        /// <summary>
        /// Aborts the client and detaches its handler so a late result does not reach this control,
        /// then drops the references to child controls.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForCashBankAndJVRegisterReportCompleted -= new EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs>(_MainReportSrvClient_GetDataForCashBankAndJVRegisterReportCompleted);
                _MainReportSrvClient = null;
            }           

            ReportData = null;
            branchFamily = null;
            chkAllDP = null;
            txtFrom = null;
            txtTo = null;
            dtFrom = null;
            dtTo = null;
            layGrpDos = null;
            ImportControlReport = null;

            // grdcmbBranch is cleared and disposed before its field is set to null, because both
            // calls need the instance.
            grdcmbBranch.ClearAll();
            grdcmbBranch.Dispose();

            ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            ReportCriteria = null;
            grdcmbBranch = null;
        }

        /// <summary>
        /// Sets the tab header and shows the DOS option group only for the cash/bank register; the
        /// returned title is the same text as the header.
        /// </summary>
        public string GetTitle()
        {
            if (_vCurrWindowType == WindowType.CashBankRegister)
            {
                this.TabHeader = "CASHBANKREGISTER";
                layGrpDos.Visibility = Visibility.Visible;
                return "CASHBANKREGISTER";
            }
            else
            {
                this.TabHeader = "JOURNALREGISTER";
                layGrpDos.Visibility = Visibility.Collapsed;
                return "JOURNALREGISTER";
            }
        }

        /// <summary>
        /// This control has no CRUD toolbar or backstage, so these interface members return null
        /// and IntializeCRUD does nothing.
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
        /// With several depots, focus starts on the depot combo; otherwise it starts on the report
        /// type combo.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return ReportCriteria.cmbDepo;
                else
                    return ReportCriteria.cmbType;
            }
        }

        /// <summary>
        /// No Excel parameters are offered for this report.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Opens the on-screen report in a new tab without calling the service. The criteria are
        /// cloned so later edits on this form do not change a tab that is already open. The two
        /// branches differ only in the tab title, and the result is always true.
        /// </summary>
        private bool Screen()
        {          
            if (_vCurrWindowType == WindowType.CashBankRegister)
            {
                object oClonedReportData = ReportData.Clone();
                ScreenCashBankAndJVRegisterReport oScreenCashBankAndJVRegisterReport = new ScreenCashBankAndJVRegisterReport(_vCurrWindowType, oClonedReportData as CashBankAndJVRegisterReportParam);
                var oDXTabItem = AddTabItem(oScreenCashBankAndJVRegisterReport, "CASHBANKREGISTER");

            }
            else
            {
                object oClonedReportData = ReportData.Clone();
                ScreenCashBankAndJVRegisterReport oScreenCashBankAndJVRegisterReport = new ScreenCashBankAndJVRegisterReport(_vCurrWindowType, oClonedReportData as CashBankAndJVRegisterReportParam);
                var oDXTabItem = AddTabItem(oScreenCashBankAndJVRegisterReport, "JOURNALREGISTER");
            }
            return true;
        }

        /// <summary>
        /// Sets the firm number, rejects a To date earlier than the From date, validates the bound
        /// controls, then fills company data and starts the service call. The report itself appears
        /// later, in the completion handler.
        /// </summary>
        private bool Preview()
        {
            SetNFirmNumber();
            // DateTime.Compare is negative only when To is earlier than From, so the same day on
            // both sides passes; for example, From 10th and To 1st of a month is rejected.
            if (DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
            {
                ShowInformation("28924-Period From Date greater than Period To Date!");
                return false;
            }

            var bIsValid = MyValidationHelper.IsValid(this);

            if (bIsValid)
            {
                IsLoading = true;

                SetCompanySCAndReportData();
                LoadDataForCashBankAndJVRegisterReport();

            }
            else
            {
                ShowValidationError();
                return false;
            }
            return bIsValid;
        }

        /// <summary>
        /// Follows the same steps as Preview: firm number, validation, company data and the service
        /// call. What happens with the result depends on REPORTOUTPUTTYPE in the completion
        /// handler.
        /// </summary>
        private bool Print()
        {
            SetNFirmNumber();
            var bIsValid = MyValidationHelper.IsValid(this);
            if (bIsValid)
            {
                SetCompanySCAndReportData();
                LoadDataForCashBankAndJVRegisterReport();

            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The combo boxes load the cash flag and group code fields of bank accounts, and their
        /// grid columns map to CBANKOPTION and CGROUPOPTION on the criteria.
        /// </summary>
        private void ManageLoadingAndCmbComboBoxes()
        {
            var objs = new string[] { BankAccountParam.Property.cfiscash.ToString(), BankAccountParam.Property.cgroupcode.ToString() };
            grdcmbBranch.FillComboBoxes(objs);
            grdcmbBranch.GridColumnFieldNames = new string[] { CashBankAndJVRegisterReportParam.Property.CBANKOPTION.ToString(), CashBankAndJVRegisterReportParam.Property.CGROUPOPTION.ToString() };

        }

        /// <summary>
        /// The journal register hides the bank/branch grid; the cash/bank register hides the four
        /// From/To text and date controls.
        /// </summary>
        private void ManageControlsEnableDisableAsperWindowType()
        {
            if (_vCurrWindowType == WindowType.JournalRegister)
            {
                grdcmbBranch.Visibility = Visibility.Collapsed;
            }
            else
            {
                dtFrom.Visibility = Visibility.Collapsed;
                txtFrom.Visibility = Visibility.Collapsed;
                dtTo.Visibility = Visibility.Collapsed;
                txtTo.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The request is asynchronous, so IsLoading stays on until the completion handler clears
        /// it; only an IOException thrown while sending is caught and shown.
        /// </summary>
        private void LoadDataForCashBankAndJVRegisterReport()
        {
            try
            {
                IsLoading = true;
                _MainReportSrvClient.GetDataForCashBankAndJVRegisterReportAsync(ReportData, null);
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }

        #region PageLoad Events

        /// <summary>
        /// Runs only for a non-empty Output value, since Convert.ToString of null gives an empty
        /// string. Screen output makes the bank optional, clears the bank and branch selections and
        /// disables grouping. Every other output enables grouping and makes the bank required
        /// again.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                    {
                        MyControlManager.SetIsRequired(grdcmbBranch.cmbBank, false);
                        grdcmbBranch.ClearFromData();
                        branchFamily.ClearBranch();
                        FillComboBox(false);
                        
                    }
                    else
                    {                        
                        FillComboBox(true);
                        MyControlManager.SetIsRequired(grdcmbBranch.cmbBank, true);
                    }
                }
            }
        }

        /// <summary>
        /// A true status enables the group code control, makes the branch editable and sets CODE on
        /// the criteria. A false status disables and locks them and sets NONE. In both cases the
        /// branch selection is cleared first.
        /// </summary>
        private void FillComboBox(bool status)
        {
            MyControlManager.IsEnabled(this, BankAccountParam.Property.cgroupcode.ToString(), status);
            branchFamily.ClearAll();
            branchFamily.IsEditable = status;
            if (status)
                ReportData.CODE = true;
            else
                ReportData.NONE = true;
            
            grdcmbBranch.IsIndependentIsActive(status);
            
        }

        /// <summary>
        /// A null value is ignored. A checked box disables the depot combo and an unchecked box
        /// enables it, and the firm number is then recalculated to match.
        /// </summary>
        private void chkAllDP_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    ReportCriteria.cmbDepo.IsEnabled = false;
                }
                else
                {
                    ReportCriteria.cmbDepo.IsEnabled = true;
                }
                SetNFirmNumber();
            }
        }

        #endregion
        private void SetNFirmNumber()
        {
            // For example, chkAllDp of 1 gives 0; any other value takes the firm number selected
            // in the depot combo.
            ReportData.NFIRMNUMBER = ReportData.chkAllDp == 1 ? 0 : ReportCriteria.cmbDepo.SelectedFirmNumber;
        }

        /// <summary>
        /// When all depots are chosen, NFIRMNUMBER is 0, so the header company is the current firm
        /// instead. Single throws unless exactly one company has the firm number.
        /// </summary>
        private void SetCompanySCAndReportData()
        {
            if (ReportData.chkAllDp == 1)
                _oTempCompanySC = Data.Companies.Single(oCompanyItem => oCompanyItem.NFIRMNUMBER == Company.CurrentFirmNumber);
            else
                _oTempCompanySC = Data.Companies.Single(oCompanyItem => oCompanyItem.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            
            ReportData.SetCompany(_oTempCompanySC);

            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME ;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Run date and time are printed only when the print parameter equals this exact
            // string.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "SP_MP_BS_PRTAUTORUNDATETIME_1_1" ? true : false;
        }

        /// <summary>
        /// Builds the DevExpress report for the current register, fills its parameters and wraps it
        /// with the data in a ReportModel. A tab is added only for Preview output. The export path
        /// and name are null unless the Export branch of the completion handler supplies them.
        /// </summary>
        private void _ShowReport(object oBranchListObject, string ExportFilePath = null, string ExportFileName = null)
        {

            ReportModel _oReportModel = null;


            if (ReportData.CurrWindowType == WindowType.CashBankRegister)
            {
                RptCashbankRegister _oCashbankRegister = new RptCashbankRegister();

                _oCashbankRegister.Parameters["CBranchName"].Value = ReportData.CBRANCHNAME;
                _oCashbankRegister.Parameters["ExportFilePath"].Value = ExportFilePath;
                _oCashbankRegister.Parameters["ExportFilename"].Value = ExportFileName;

                // The header shows the company's financial period, not the selected From/To dates,
                // as "{year}\nPeriod  dd-MMM-yyyy To dd-MMM-yyyy".
                _oCashbankRegister.Parameters["CReportPath"].Value = Company.Current.CFINANCIALYEAR + "\nPeriod  " + Company.Current.DSTARTDATE.ToString("dd-MMM-yyyy") + " To " + Company.Current.DENDDATE.ToString("dd-MMM-yyyy");
                _oCashbankRegister.Parameters["BRunDateRunTime"].Value = ReportData.bRunDateRunTime;

                // A blank pre-printed setting is sent as "No"; any other value is passed
                // unchanged.
                _oCashbankRegister.Parameters["CPrePrintedYesNo"].Value = (String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) == true ? "No" : Company.Parameters.CPrePrinted);
                _oCashbankRegister.Parameters["CReportOutputType"].Value = ReportData.REPORTOUTPUTTYPE.ToString();

                // Empty parts are left out; for example, PAN "P1" and CIN "C1" give "ITPAN No: P1
                // |  C1", while an empty CIN gives "ITPAN No: P1".
                _oCashbankRegister.Parameters["CVATSTAX"].Value = ((_oTempCompanySC.CITPANNUMBER.Trim() != "") ? ("ITPAN No: " + _oTempCompanySC.CITPANNUMBER.Trim()) : "") + ((_oTempCompanySC.CCIN.Trim() != "") ? ("  |  " + _oTempCompanySC.CCIN.Trim()) : "");
                _oCashbankRegister.Parameters["CCompanyAddress1"].Value = ReportData.CADDRESS1;
                _oCashbankRegister.Parameters["CCompanyAddress2"].Value = ReportData.CADDRESS2;
                _oCashbankRegister.Parameters["CCompanyAddress3"].Value = ReportData.CADDRESS3;
                _oCashbankRegister.Parameters["CCompanyAddress4"].Value = ReportData.CCOMPANYCITYSTATEPIN;

                _oCashbankRegister.Parameters["CTitle"].Value = ReportData.CCOMPANYNAME;

                // Joins telephone, fax, email and website, in that order, and adds each labelled
                // part only when its trimmed value is non-empty.
                _oCashbankRegister.Parameters["CCompanyContacts"].Value = ((_oTempCompanySC.CTELEPHONE.Trim() != "") ? ("Telephone: " + _oTempCompanySC.CTELEPHONE.Trim()) : "") +
                                                                            ((_oTempCompanySC.CFAX.Trim() != "") ? ("  |  Fax: " + _oTempCompanySC.CFAX.Trim()) : "") +
                                                                            ((_oTempCompanySC.CEMAIL.Trim() != "") ? ("  |  Email: " + _oTempCompanySC.CEMAIL.Trim()) : "") +
                                                                            ((_oTempCompanySC.CWEBSITE.Trim() != "") ? ("  |  Website: " + _oTempCompanySC.CWEBSITE.Trim()) : "");

                _oCashbankRegister.Parameters["DFrom"].Value = ReportData.DFROMDATE.ToString("dd-MMM-yyyy");
                
                _oCashbankRegister.Parameters["DTo"].Value = ReportData.DTODATE.ToString("dd-MMM-yyyy");
                _oCashbankRegister.Parameters["NTopMargin"].Value = Company.Parameters.NReportTop;
                _oCashbankRegister.Parameters["NSortOrder"].Value = ReportData.NSORTORDER;
                // The whole criteria object goes to the report as a parameter, not only the
                // separate values above.
                _oCashbankRegister.Parameters["Criteria"].Value = ReportData;

                _oReportModel = new ReportModel(_oCashbankRegister, ReportData.REPORTOUTPUTTYPE, oBranchListObject, this);


            }
            else if (ReportData.CurrWindowType == WindowType.JournalRegister)
            {
                // The journal register report uses its own names for some parameters
                // (pOutputFileName, pToDate, pReportHeaderHeight, pReportCriteria), so parameters
                // cannot be copied between the two branches by name.
                RptJournalRegister _oJournalRegister = new RptJournalRegister();

                _oJournalRegister.Parameters["CBranchName"].Value = ReportData.CBRANCHNAME;
                _oJournalRegister.Parameters["ExportFilePath"].Value = ExportFilePath;
                _oJournalRegister.Parameters["pOutputFileName"].Value = ExportFileName;

                _oJournalRegister.Parameters["CReportPath"].Value = Company.Current.CFINANCIALYEAR + "\nPeriod  " + Company.Current.DSTARTDATE.ToString("dd-MMM-yyyy") + " To " + Company.Current.DENDDATE.ToString("dd-MMM-yyyy");
                _oJournalRegister.Parameters["pPrintCompanyNameAddress"].Value = ReportData.bRunDateRunTime;

                _oJournalRegister.Parameters["CCompanyAddress1"].Value = ReportData.CADDRESS1;
                _oJournalRegister.Parameters["CCompanyAddress2"].Value = ReportData.CADDRESS2;
                _oJournalRegister.Parameters["CCompanyAddress3"].Value = ReportData.CADDRESS3;
                _oJournalRegister.Parameters["CCompanyAddress4"].Value = ReportData.CCOMPANYCITYSTATEPIN;
                _oJournalRegister.Parameters["CTitle"].Value = ReportData.CCOMPANYNAME;

                _oJournalRegister.Parameters["CCompanyContacts"].Value = ((_oTempCompanySC.CTELEPHONE.Trim() != "") ? ("Telephone: " + _oTempCompanySC.CTELEPHONE.Trim()) : "") +
                                                                            ((_oTempCompanySC.CFAX.Trim() != "") ? ("  |  Fax: " + _oTempCompanySC.CFAX.Trim()) : "") +
                                                                            ((_oTempCompanySC.CEMAIL.Trim() != "") ? ("  |  Email: " + _oTempCompanySC.CEMAIL.Trim()) : "") +
                                                                            ((_oTempCompanySC.CWEBSITE.Trim() != "") ? ("  |  Website: " + _oTempCompanySC.CWEBSITE.Trim()) : "");


                _oJournalRegister.Parameters["DFrom"].Value = ReportData.DFROMDATE.ToString("dd-MMM-yyyy");

                _oJournalRegister.Parameters["CPrePrintedYesNo"].Value = (String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) == true ? "No" : Company.Parameters.CPrePrinted);
                _oJournalRegister.Parameters["CReportOutputType"].Value = ReportData.REPORTOUTPUTTYPE.ToString();

                // string.Format fills only {0} and {1}; for example, PAN "P1" and CIN "C1" give
                // "ITPAN No: P1 | CIN: C1", and an empty PAN gives " | CIN: C1".
                _oJournalRegister.Parameters["CVATSTAX"].Value = (string.Format("{0} | {1}", 
                    _oTempCompanySC.CITPANNUMBER.Trim() != "" ? "ITPAN No: " + _oTempCompanySC.CITPANNUMBER.Trim() : "",
                    _oTempCompanySC.CCIN.Trim() != "" ? "CIN: " + _oTempCompanySC.CCIN.Trim() : "",
                    _oTempCompanySC.CSTREGNUMBER.Trim(),
                    string.IsNullOrEmpty(_oTempCompanySC.DSTREGDDATE.Date.GetString().Trim()) || _oTempCompanySC.DSTREGDDATE.Date.GetString().Trim() == string.Empty ? string.Empty : "ST Reg. Date:" + _oTempCompanySC.DSTREGDDATE.Date.GetString().Trim()));

                _oJournalRegister.Parameters["pToDate"].Value = ReportData.DTODATE.ToString("dd-MMM-yyyy");
                _oJournalRegister.Parameters["pReportHeaderHeight"].Value = Company.Parameters.NReportTop;
                _oJournalRegister.Parameters["NSortOrder"].Value = ReportData.NSORTORDER;
                _oJournalRegister.Parameters["pReportCriteria"].Value = ReportData;

                _oReportModel = new ReportModel(_oJournalRegister, ReportData.REPORTOUTPUTTYPE, oBranchListObject, this);
            }

            // Each preview opens a new numbered tab and turns off the busy flag.
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                _iTabId += 1;
                AddTabItem(_oReportModel, "_CashBankAndJVRegisterReport_" + _iTabId.ToString());
                IsLoading = false;
            }
            
        }

        #endregion

        #endregion

        #region WCF

        /// <summary>
        /// Runs when the service reply arrives. It clears the busy flag first so the flag is off on
        /// every path, including errors. A service error is shown and ends processing.
        /// </summary>
        private void _MainReportSrvClient_GetDataForCashBankAndJVRegisterReportCompleted(object sender, GetDataForCashBankAndJVRegisterReportCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                var oExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The reply is a compressed, serialized ListContainer; if it deserializes to null,
            // nothing further happens.
            var oListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            object _oBranchListObject = null;

            if (oListContainer != null)
            {
                System.IO.Stream fileStream = null;

                // The list at index 0 is read as the row type of the current register.
                if (_vCurrWindowType == WindowType.CashBankRegister)
                {
                    _oBranchListObject = oListContainer.GetSourceOfType<List<CashBankRegisterReportSC>>(0);
                    if (_oBranchListObject != null)
                    {
                        var iCount = oListContainer.GetSourceOfType<List<CashBankRegisterReportSC>>(0).Count;
                    }
                }
                else if (_vCurrWindowType == WindowType.JournalRegister)
                {
                    _oBranchListObject = oListContainer.GetSourceOfType<List<JournalRegisterReportSC>>(0);
                    if (_oBranchListObject != null)
                    {
                        var icount = oListContainer.GetSourceOfType<List<JournalRegisterReportSC>>(0).Count;
                    }
                }

                // Only a null list counts as no records; a list that exists but is empty goes on
                // to output.
                if (_oBranchListObject == null)
                {
                    ShowInformation("40191-No Records found!!");
                    return;
                }

                // The Closed handler is attached before the confirmation is shown so it catches
                // that dialog's close. It removes itself first, so it runs once; if the user
                // declines, nothing is written.
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.DOS)
                {
                    MyMessageHelper.Closed += (MyMessageBoxClosedHandler = new EventHandler((sender1, e1) =>
                    {
                        MyMessageHelper.Closed -= MyMessageBoxClosedHandler;
                        MyMessageBoxClosedHandler = null;

                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            // The save dialog suggests CFILENAME and lists only PRN files.
                            SaveFileDialog fileDialog = new SaveFileDialog() { FileName = ReportData.CFILENAME };
                            fileDialog.Filter = "PRN Files (*.PRN)|*.PRN";

                            if (fileDialog.ShowDialog() == true)
                            {
                                fileDialog.DefaultExt = ".PRN";
                                // The opened stream goes to the register's DOS file writer
                                // together with the row count and the current criteria.
                                fileStream = fileDialog.OpenFile();

                                #region Dos File------------------------------------
                                if (_vCurrWindowType == WindowType.CashBankRegister)
                                {
                                    var _oCashBankRegisterList = oListContainer.GetSourceOfType<List<CashBankRegisterReportSC>>(0);
                                    var _oCashbankDOSFile = new CashBankRegisterReportDOSFile(_oCashBankRegisterList.Count, this);
                                    _oCashbankDOSFile.PrintDOSFile(_oCashBankRegisterList, fileStream, this.ReportData);
                                }
                                else if (_vCurrWindowType == WindowType.JournalRegister)
                                {
                                    var _oJournalRegisterList = oListContainer.GetSourceOfType<List<JournalRegisterReportSC>>(0);
                                    var _oCashbankDOSFile = new JournalRegisterReportDOSFile(_oJournalRegisterList.Count, this);
                                    _oCashbankDOSFile.PrintDOSFile(_oJournalRegisterList, fileStream, this.ReportData);
                                }
                                #endregion


                            }
                            else
                            {
                                // Cancelling the save dialog stops the output with no file
                                // written.
                                fileStream = null;
                                IsLoading = false;
                                return;
                            }
                            
                        }


                    }));

                    // The confirmation returns at once; all remaining DOS work runs in the Closed
                    // handler above.
                    var msgBox = MyMessageHelper.ShowConfirmation("40796-File will be Exported in Prn (DOS notepad) file and will auto open, Do you wish to continue?"); 
                }
                else
                {                    
                    // For Export, the user picks a location before the report is built; any other
                    // output builds the report directly.
                    string FilePath = string.Empty;

                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Export)
                    {
                        // The suggested name is the file name plus the current time in a format
                        // valid in file names, for example "{CFILENAME}_{time}.xls".
                        string strFileName = String.Format("{0}_{1}.xls", ReportData.CFILENAME, DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                        SaveFileDialog dlg = new SaveFileDialog { FileName = strFileName };
                        var result = dlg.ShowDialog();

                        if (result == true)
                        {
                            // A path with no existing folder or file is created as a folder and
                            // used as the export folder. For an existing file, its containing
                            // folder is used. An existing folder is used as it is.
                            if (!(Directory.Exists(dlg.FileName)) && !System.IO.File.Exists(dlg.FileName))
                            {
                                DirectoryInfo di = Directory.CreateDirectory(dlg.FileName);
                                FilePath = dlg.FileName;
                            }
                            else
                                FilePath = System.IO.File.Exists(dlg.FileName) ? Path.GetDirectoryName(dlg.FileName) : dlg.FileName;

                            // The file name is passed with a leading backslash, separate from the
                            // folder path.
                            _ShowReport(_oBranchListObject, FilePath, @"\" + strFileName);
                        }
                        else
                            return;
                    }
                    else
                        _ShowReport(_oBranchListObject);
                }
            }
        }
        #endregion

    }
}
