/*
 * Lets a user load DIS client book records from a service, choose rows in a grid, then preview
 * them as a report tab or export them to an xlsx file. The constructor picks the tab header,
 * default file name and parameter object from the window type. btnReset_Click sends the parameters
 * to the masters service, and the reply handler fills lClient and the grid. Preview and Print read
 * lClient and the grid selection, so a load must finish before either gives output. Preview
 * expands each selected book into one row per slip and picks a report class from the company's
 * NDPID.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Layout.Core;
using BelmeRa.MainReportRef;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports.MasterReports;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Printing;
using System.IO;


namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for AutoManualDisBookPrint.xaml
    /// </summary>
    public partial class AutoManualDisBookPrint : BaseControl, IBaseControl
    {
        #region [Private/Public Member's]
        /// <summary>
        /// Service proxy for loading client details; its completion event is wired in the
        /// constructor and unwired in Dispose.
        /// </summary>
        MastersSrvClient mMastersSrvClient;
       
        /// <summary>
        /// Set once in the constructor and compared by its ToString name there and in createReport
        /// to choose labels, parameters and report layout.
        /// </summary>
        WindowType CurrWindowType { get; set; }

        /// <summary>
        /// Typed view of the grid's ItemsSource; the getter yields null when the source is not a
        /// List of this type, for example before any load.
        /// </summary>
        public List<PrintAutoDISClientDetailsSC> _dgvSelectedListImportExport
        {
            get { return _dgv.ItemsSource as List<PrintAutoDISClientDetailsSC>; }
            set { _dgv.ItemsSource = value; }
        }
       

        /// <summary>
        /// Null until the first load is requested; btnReset_Click sets it to an empty list before
        /// the async call, and the reply replaces it. Print and Preview refuse to run only while it
        /// is still null.
        /// </summary>
        List<PrintAutoDISClientDetailsSC> lClient = null;
        CompanySC finalCompany;
        MainReportSrvClient mMainReportSrvClient;
        /// <summary>
        /// Expanded per-slip rows built by getClientDetails and used as the data source for most
        /// report layouts.
        /// </summary>
        List<PrintAutoDISPreviewClientDetailsSC> lstFinalClients;
        /// <summary>
        /// Rows selected at the last Preview; createReport's guard branch reads these, so Preview
        /// must assign it before calling createReport.
        /// </summary>
        List<PrintAutoDISClientDetailsSC> lSelectedClient = new List<PrintAutoDISClientDetailsSC>();
        /// <summary>
        /// Scratch list filled by createReport's guard branch and emptied again after the report is
        /// built, so previews do not pile up rows.
        /// </summary>
        List<PrintAutoDISClientDetailsSC> lPrintRequestClient = new List<PrintAutoDISClientDetailsSC>();
        /// <summary>
        /// Kept in a field so the anonymous handler can remove itself from MyMessageHelper.Closed
        /// after running once.
        /// </summary>
        EventHandler mSaveDialogClosedHandler;
        #endregion

        #region [CTR]
        /// <summary>
        /// The window type selects the tab header, the default export file name and a fresh
        /// parameter object that becomes the DataContext; a type matching none of the four names
        /// leaves the parameters unset.
        /// </summary>
        public AutoManualDisBookPrint(WindowType vClientType)
        {
            InitializeComponent();
            CurrWindowType = vClientType;
            
            // The report client comes from the factory while the masters client is built directly;
            // both are aborted in Dispose.
            mMainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            mMastersSrvClient = new MastersSrvClient();
            mMastersSrvClient.PrintAutoDISClientDetailsCompleted += new EventHandler<BelmeRa.MastersRef.PrintAutoDISClientCompletedEventArgs>(_MastersSrvClient_PrintAutoDISClientDetailsCompleted);

            // Everything below uses runtime data such as Company and User, so it is skipped when
            // the control is only shown in a designer.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this) == false)
            {

                if (CurrWindowType.ToString() == "AutoDisPrint")
                {
                    this.TabHeader = "Auto Print Dis";
                    ReportSelectionCriteria.DefaultFileName = "DISReqPrintCDSLJune10_";
                    mPrintAutoDISClientParamSC = new PrintAutoDISClientParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, UserName = User.Current.LoginName, IsBranchLogin = ModuleHelper.IsBranchLogin, cprintolddosformat = Company.Parameters.CPRINTOLDDOSFORMAT, coption="AutoDisPrint" };
                }
                if (CurrWindowType.ToString() == "AutoDisPrintGuard")
                {
                    this.TabHeader = "Auto Print Dis Guard";
                    ReportSelectionCriteria.DefaultFileName = "DISReqPrintCDSLwealthJune10_";
                    // Unlike the plain auto print type, this type also fills CFILENAME, which
                    // later becomes the suggested name in the xlsx save dialog.
                    mPrintAutoDISClientParamSC = new PrintAutoDISClientParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, UserName = User.Current.LoginName, IsBranchLogin = ModuleHelper.IsBranchLogin, cprintolddosformat = Company.Parameters.CPRINTOLDDOSFORMAT, CFILENAME= "DISReqPrintCDSLwealthJune10_", coption = "AutoDisPrintGuard" };

                }

                if (CurrWindowType.ToString() == "DISPreBookPrint")
                {
                    this.TabHeader = "DIS Req Print";
                    ReportSelectionCriteria.DefaultFileName = "DISReqPrintCDSLwealthJune10_";
                    mPrintAutoDISClientParamSC = new PrintAutoDISClientParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, UserName = User.Current.LoginName, IsBranchLogin = ModuleHelper.IsBranchLogin, cprintolddosformat = Company.Parameters.CPRINTOLDDOSFORMAT, coption = "DISPreBookPrint" };
                    // Grid columns are looked up by field name, so these headers change only if
                    // the XAML defines columns with exactly these names.
                    _dgv.Columns["client_items.CIXREVANCODE"].Header = "Client";
                    _dgv.Columns["CDPTRANSID"].Header = "Request no";
                }

                if (CurrWindowType.ToString() == "ManualDisBookPrint")
                {
                    this.TabHeader = "Manual Dis Book Print";
                    ReportSelectionCriteria.DefaultFileName = "ManualDISBookPrint_";
                    // CFILENAME here differs from the DefaultFileName set two lines above; the
                    // save dialog uses CFILENAME.
                    mPrintAutoDISClientParamSC = new PrintAutoDISClientParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, UserName = User.Current.LoginName, IsBranchLogin = ModuleHelper.IsBranchLogin, cprintolddosformat = Company.Parameters.CPRINTOLDDOSFORMAT, CFILENAME = "DISReqPrintCDSLwealthJune10_", coption = "ManualDisBookPrint" };
                    _dgv.Columns["client_items.CIXREVANCODE"].Header = "Client";
                    _dgv.Columns["CDPTRANSID"].Header = "Request no";
                }
                //hiding slider
                ReportSelectionCriteria.grSlider.Visibility = Visibility.Collapsed;
                // The slider and splitter are collapsed and their widths clamped to a few pixels,
                // so they stay narrow even if shown later.
                ReportSelectionCriteria.grsplitter.Visibility = Visibility.Collapsed;
                ReportSelectionCriteria.grSlider.MinWidth = 2;
                ReportSelectionCriteria.grSlider.MaxWidth = 3;
                ReportSelectionCriteria.grsplitter.MinWidth = 2;
                ReportSelectionCriteria.grsplitter.MaxWidth = 3;

                // The shared print bar calls back into this control through these delegates, so
                // Preview and Print run only from its buttons.
                bcgmrp.Preview = new Func<bool>(Preview);
                bcgmrp.Print = new Func<bool>(Print);
                ReportSelectionCriteria.EditValueChanged += new EventHandler<BelmeRa.Report.ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
                
            }
        }
        #endregion

        #region [Property]
        /// <summary>
        /// Stored as the DataContext so the XAML criteria fields bind straight into the parameter
        /// object; replacing it rebinds the whole view.
        /// </summary>
        public PrintAutoDISClientParamSC mPrintAutoDISClientParamSC
        {
            get { return this.DataContext as PrintAutoDISClientParamSC; }
            set { this.DataContext = value; }
        }
        #endregion

        #region [Events]
        /// <summary>
        /// Loads data: passes form validation, refreshes the company fields on the parameters, then
        /// starts the async service call whose reply handler clears IsLoading.
        /// </summary>
        private void btnReset_Click(object sender, MouseButtonEventArgs e)
        {
           

            bool bIsValid = MyValidationHelper.IsValid(this);
            if (bIsValid == true)
            {
                bIsValid = IsValid();
                if (bIsValid == true)
                {
                    // Company, year, user and branch flags are copied into the parameters just
                    // before sending, so the request reflects the current login.
                    SelectCompany();
                }
                else
                    bIsValid = false;
            }
            else
            {
                ShowValidationError();
                bIsValid = false;
            }
            if (bIsValid == true)
            {
                // An empty list marks that a request was made; if the reply fails it stays empty
                // rather than null.
                lClient = new List<PrintAutoDISClientDetailsSC>();
                this.IsLoading = true;
                mMastersSrvClient.PrintAutoDISClientDetailsAsync(mPrintAutoDISClientParamSC);
            }
        }
        #endregion

        /// <summary>
        /// Empty or null values are ignored; for the Output property the value is cast to
        /// ReportOutputType, so it must hold that enum.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, Report.ReportCriteriaChangedArg e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(e.NewValue)) == false)
            {
                if (e.Property == Report.PropertyName.Output)
                {
                    mPrintAutoDISClientParamSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    // Print output disables the display-value group; save-as-PDF and every other
                    // output enable it.
                    if (mPrintAutoDISClientParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        OuputTypeSelection(false);
                    }
                    else if (mPrintAutoDISClientParamSC.REPORTOUTPUTTYPE == ReportOutputType.SaveAsPDF)
                    {
                        OuputTypeSelection(true);
                    }
                    else
                    {
                        OuputTypeSelection(true);
                    }
                }
            }
        }

        private void OuputTypeSelection(bool b)
        {
            // Enables or disables the named group within this control via the shared control
            // manager.
            MyControlManager.IsEnabled(this, "grdisplayvalueinfo", b);
        }

        /// <summary>
        /// Returns true with no checks, so callers depend on MyValidationHelper alone to reject
        /// input.
        /// </summary>
        private bool IsValid()
        {
            bool bIsValid = true;

            return bIsValid;
        }

        private void SelectCompany()
        {
            // Single throws if no company, or more than one, has the parameters' firm number.
            finalCompany = Data.Companies.Single(c => c.NFIRMNUMBER == mPrintAutoDISClientParamSC.NFIRMNUMBER);
            mPrintAutoDISClientParamSC.SetCompany(finalCompany);
            mPrintAutoDISClientParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            mPrintAutoDISClientParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            mPrintAutoDISClientParamSC.IsBranchLogin = ModuleHelper.IsBranchLogin;
            mPrintAutoDISClientParamSC.UserName = User.Current.LoginName;
            // The check is an exact, case-sensitive match on "RunDate"; any other value, including
            // null, gives false.
            mPrintAutoDISClientParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "RunDate" ? true: false;
            
        }

        private void EnablePrintControl()
        {
            bcgmrp.IsEnabled = true;
        }
        
        /// <summary>
        /// Print goes straight to the xlsx export path; unlike Preview it does not rerun validation
        /// or SelectCompany.
        /// </summary>
        private bool Print()
        {
            return SaveAutoDisPrint();
        }

        private bool SaveAutoDisPrint()
        {
            try
            {
                IsLoading = false;
                // Null means no load was ever requested; an empty list from a finished load passes
                // here and is stopped by the selection check below.
                if (lClient == null)
                {
                    ShowInformation("Record(s) not available");
                    return false;
                }
                // Selection comes from the table view, not from lClient, so only rows the user
                // highlighted are exported.
                IList<PrintAutoDISClientDetailsSC> lSelectedRows = _tvTable.GetSelectedRows<PrintAutoDISClientDetailsSC>();
                List<PrintAutoDISClientDetailsSC> lSelectedRow = lSelectedRows.ToList();

                if (lSelectedRows.Count == 0)
                {
                    ShowInformation("Please select atleast one client record to print");
                    return false;
                }

                if (lSelectedRows != null)
                {
                    Stream lStream = null;
                    // Runs when the confirmation box closes; it detaches itself first so a later
                    // message box does not reopen the save dialog.
                    mSaveDialogClosedHandler = delegate (object send, EventArgs ev)
                    {
                        MyMessageHelper.Closed -= mSaveDialogClosedHandler;
                        mSaveDialogClosedHandler = null;
                        SaveFileDialog saveFileDialog = new SaveFileDialog() { FileName = mPrintAutoDISClientParamSC.CFILENAME };
                        saveFileDialog.Filter = "xlsx (*.xlsx)|*.xlsx";

                        // ShowDialog gives null or false on cancel, which drops to the lines that
                        // clear IsLoading and the stream.
                        bool? result = saveFileDialog.ShowDialog();
                        if (result == true)
                        {
                            saveFileDialog.DefaultExt = ".xlsx";
                            try
                            {
                                // Opening the chosen file can fail on locked or protected paths;
                                // those two exceptions are shown to the user and end the export.
                                lStream = saveFileDialog.OpenFile();
                            }
                            catch (IOException ex)
                            {
                                IsLoading = false;
                                MyMessageHelper.ShowMessage(ex.Message).Show();
                                return;
                            }
                            catch (UnauthorizedAccessException ex)
                            {
                                IsLoading = false;
                                MyMessageHelper.ShowMessage(ex.Message).Show();
                                return;
                            }
                            // The selected row count and this control are handed to PrintMaster,
                            // which writes the rows to the opened stream using the current
                            // parameters.
                            PrintMaster lPrintMaster = new PrintMaster(lSelectedRows.Count, this);
                            string lResult = lPrintMaster.ShowAutoDisPrintSaveBox(lSelectedRow, lStream, mPrintAutoDISClientParamSC);
                            return;
                        }
                        IsLoading = false;
                        lStream = null;
                    };
                    MyMessageHelper.Closed += mSaveDialogClosedHandler;
                    MyMessageBox lobjMyMessageBox = MyMessageHelper.ShowConfirmation("Save the Exported file!!");
                }
                // True is returned as soon as the confirmation box is shown, before the user picks
                // a file or anything is written.
                return true;
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
            return true;
        }

        /// <summary>
        /// Runs the same validation and company refresh as a load, then turns the grid selection
        /// into a report tab; false tells the print bar nothing was shown.
        /// </summary>
        private bool Preview()
        {
            bool bIsValid = MyValidationHelper.IsValid(this);
            if (bIsValid == true)
            {
                if (IsValid() == true)
                {
                    SelectCompany();
                    IsLoading = false;
                    if (lClient == null)
                    {
                        ShowInformation("Record(s) not available");
                        return false;
                    }
                    IList<PrintAutoDISClientDetailsSC> lSelectedRows = _tvTable.GetSelectedRows<PrintAutoDISClientDetailsSC>();
                    List<PrintAutoDISClientDetailsSC> lSelectedRow = lSelectedRows.ToList();
                    // Saved to a field because createReport's guard branch reads the selected rows
                    // from here rather than from its argument.
                    lSelectedClient = lSelectedRow;

                    if (lSelectedRows.Count == 0)
                    {
                        ShowInformation("Please select atleast one client record to print");
                        return false;
                    }

                    if (lSelectedRows != null)
                    {
                        lstFinalClients = new List<PrintAutoDISPreviewClientDetailsSC> { };
                        // Each selected book becomes one row per slip number, for example a book
                        // with slips 101 to 105 gives five rows.
                        lstFinalClients = getClientDetails(lSelectedRow);
                        createReport(lstFinalClients);
                    }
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
        }

        #region [Services Reply Events]
        /// <summary>
        /// Always clears the busy flag first so the UI is released even when the call failed.
        /// </summary>
        void _MastersSrvClient_PrintAutoDISClientDetailsCompleted(object sender, BelmeRa.MastersRef.PrintAutoDISClientCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The reply is a compressed payload; the client list is the first source in it, at
            // index 0.
            var lDeser = Decompressor.DeSerialize(e.Result);
            lClient = lDeser.GetSourceOfType<List<PrintAutoDISClientDetailsSC>>(0);
            if (lClient == null)
            {
                ShowInformation("Record(s) not available");
            }
            // Binding lClient, even when null, replaces whatever the grid showed before.
            _dgvSelectedListImportExport = lClient;
        }
        #endregion

        #region Create PreviewReport
        /// <summary>
        /// Chooses a report class by NDPID and, for 72300, by window type, builds it over the given
        /// rows and opens it in a new tab; an NDPID outside 72300, 16000 and 19800 produces no tab.
        /// </summary>
        private void createReport(List<PrintAutoDISPreviewClientDetailsSC> lstFinalClients)
        {
            if (Company.Current.NDPID == 72300)
            {
                // The guard layout prints one row per book, not per slip, so it uses
                // lSelectedClient instead of the expanded list.
                if(CurrWindowType.ToString()== "AutoDisPrintGuard")
                {
                    string dp = Company.Current.NDPID.ToString();
                    foreach (var a in lSelectedClient)
                    {
                        // Characters 8 to 15 of the BO id are split into single-character fields,
                        // so CCLIENTBOID must be at least 16 characters or Substring throws.
                        a.CBO1 = a.CCLIENTBOID.Substring(8, 1);
                        a.CBO2 = a.CCLIENTBOID.Substring(9, 1);
                        a.CBO3 = a.CCLIENTBOID.Substring(10, 1);
                        a.CBO4 = a.CCLIENTBOID.Substring(11, 1);
                        a.CBO5 = a.CCLIENTBOID.Substring(12, 1);
                        a.CBO6 = a.CCLIENTBOID.Substring(13, 1);
                        a.CBO7 = a.CCLIENTBOID.Substring(14, 1);
                        a.CBO8 = a.CCLIENTBOID.Substring(15, 1);
                        // The DP box shows the letters C, D, S then the first five digits of
                        // NDPID; for 72300 that gives C, D, S, 7, 2, 3, 0, 0.
                        a.DPO1 = "C";
                        a.DPO2 = "D";
                        a.DPO3 = "S";
                        a.DPO4 = dp.Substring(0, 1);
                        a.DPO5 = dp.Substring(1, 1);
                        a.DPO6 = dp.Substring(2, 1);
                        a.DPO7 = dp.Substring(3, 1);
                        a.DPO8 = dp.Substring(4, 1);

                        // Counts both ends of the range: slips 101 to 105 give 5. These
                        // assignments change the selected grid objects themselves.
                        a.CSlipCount = Convert.ToString(a.NENDSLIPNO - a.NSTARTSLIPNO + 1);
                        lPrintRequestClient.Add(a);
                    }
                    var mDocumentPreviewControl = new DevExpress.Xpf.Printing.DocumentPreviewControl();
                    mDocumentPreviewControl.CommandBarStyle = DevExpress.Xpf.DocumentViewer.CommandBarStyle.Ribbon;
                    DISReqPrintCDSLWealth lReport = new DISReqPrintCDSLWealth();
                    lReport.DataSource = lPrintRequestClient;
                    mDocumentPreviewControl.DocumentSource = lReport;
                    // CreateDocument builds the pages after the data source is set, so the preview
                    // control has content when its tab is added.
                    lReport.CreateDocument();
                    DXTabItem lCreateTabItem = AddTabItem(mDocumentPreviewControl, this.TabHeader);
                    IsLoading = false;
                    // Cleared after use so the next guard preview starts from an empty list.
                    lPrintRequestClient = new List<PrintAutoDISClientDetailsSC> { };
                }
                else if(CurrWindowType.ToString()== "DISPreBookPrint")
                {
                    
                    // Pre-book print for this NDPID uses the POA layout over the expanded per-slip
                    // rows.
                    DISPrintCDSLWealthPOA lReport = new DISPrintCDSLWealthPOA();
                    var mDocumentPreviewControl = new DevExpress.Xpf.Printing.DocumentPreviewControl();
                    mDocumentPreviewControl.CommandBarStyle = DevExpress.Xpf.DocumentViewer.CommandBarStyle.Ribbon;
                    lReport.DataSource = lstFinalClients;
                    mDocumentPreviewControl.DocumentSource = lReport;
                    lReport.CreateDocument();
                    DXTabItem lCreateTabItem = AddTabItem(mDocumentPreviewControl, this.TabHeader);
                    IsLoading = false;
                }
                else
                {
                    DISPrintCDSLWealth lReport = new DISPrintCDSLWealth();
                    var mDocumentPreviewControl = new DevExpress.Xpf.Printing.DocumentPreviewControl();
                    mDocumentPreviewControl.CommandBarStyle = DevExpress.Xpf.DocumentViewer.CommandBarStyle.Ribbon;
                    lReport.DataSource = lstFinalClients;
                    mDocumentPreviewControl.DocumentSource = lReport;
                    lReport.CreateDocument();
                    DXTabItem lCreateTabItem = AddTabItem(mDocumentPreviewControl, this.TabHeader);
                    IsLoading = false;
                }
            }
    
            // These NDPID checks are separate ifs, but the values differ, so at most one of the
            // three blocks runs.
            if (Company.Current.NDPID == 16000)
            {
                DISPrintCDSL1 lReport = new DISPrintCDSL1();
                var mDocumentPreviewControl = new DevExpress.Xpf.Printing.DocumentPreviewControl();
                mDocumentPreviewControl.CommandBarStyle = DevExpress.Xpf.DocumentViewer.CommandBarStyle.Ribbon;
                lReport.DataSource = lstFinalClients;
                mDocumentPreviewControl.DocumentSource = lReport;
                lReport.CreateDocument();
                DXTabItem lCreateTabItem = AddTabItem(mDocumentPreviewControl, this.TabHeader);
                IsLoading = false;
            }

            if (Company.Current.NDPID == 19800)
            {
                ReportAnsA5Rotate lReport = new ReportAnsA5Rotate();
                var mDocumentPreviewControl = new DevExpress.Xpf.Printing.DocumentPreviewControl();
                mDocumentPreviewControl.CommandBarStyle = DevExpress.Xpf.DocumentViewer.CommandBarStyle.Ribbon;
                lReport.DataSource = lstFinalClients;
                mDocumentPreviewControl.DocumentSource = lReport;
                lReport.CreateDocument();
                DXTabItem lCreateTabItem = AddTabItem(mDocumentPreviewControl, this.TabHeader);
                IsLoading = false;
            }
        }
        #endregion
        #region GetClientData
        /// <summary>
        /// Expands each book into one preview row per slip from NSTARTSLIPNO to NENDSLIPNO
        /// inclusive; a book whose start exceeds its end adds no rows.
        /// </summary>
        private List<PrintAutoDISPreviewClientDetailsSC> getClientDetails(List<PrintAutoDISClientDetailsSC> lstSelectedAutoClients)
        {
            // NDPID must have at least five digits, since DPO4 to DPO8 below take characters 0 to
            // 4.
            string dp = Company.Current.NDPID.ToString();
            
            List<PrintAutoDISPreviewClientDetailsSC> mlist = new List<PrintAutoDISPreviewClientDetailsSC> { };
            foreach (var a in lstSelectedAutoClients)
            {
                // Slip numbers are walked as doubles and increased by 1 per pass.
                double dStartNo = a.NSTARTSLIPNO;
                double dEndNo = a.NENDSLIPNO;
                PrintAutoDISPreviewClientDetailsSC objClient = new PrintAutoDISPreviewClientDetailsSC();

                while (dStartNo <= dEndNo)
                {
                    objClient = new PrintAutoDISPreviewClientDetailsSC();
                    objClient.cclientaddress1 = a.cclientaddress1;
                    objClient.cclientaddress2 = a.cclientaddress2;
                    objClient.cclientaddress3 = a.cclientaddress3;
                    objClient.CCLIENTBOID = a.CCLIENTBOID;
                    objClient.cclientcity = a.cclientcity;
                    objClient.cclientcountry = a.cclientcountry;
                    objClient.CCLIENTNAME = a.CCLIENTNAME;
                    objClient.cclientpincode = a.cclientpincode;
                    objClient.cClientShName = a.cClientShName;
                    objClient.cclientstate = a.cclientstate;
                    objClient.CCLIENTTELEPHONENO = a.CCLIENTTELEPHONENO;
                    objClient.cClientThName = a.cClientThName;
                    objClient.cfeesmaincode = a.cfeesmaincode;
                    objClient.cixrevancode = a.cixrevancode;
                    objClient.CSLIPNO = a.CSLIPNO;
                    objClient.DISSUEDON = a.DISSUEDON;
                    objClient.NENDSLIPNO = a.NENDSLIPNO;
                    // NFIRMNUMBER is assigned from the new object itself, so it keeps the default
                    // value of its type and is not copied from the book.
                    objClient.NFIRMNUMBER = objClient.NFIRMNUMBER;
                    objClient.NBOOKNUMBER = a.NBOOKNUMBER;

                    // Only the start slip differs between rows of one book; the other client
                    // fields are copied from the same source row each time.
                    objClient.NSTARTSLIPNO = dStartNo;

                    objClient.CBO1 = a.CCLIENTBOID.Substring(8, 1);
                    objClient.CBO2 = a.CCLIENTBOID.Substring(9, 1);
                    objClient.CBO3 = a.CCLIENTBOID.Substring(10, 1);
                    objClient.CBO4 = a.CCLIENTBOID.Substring(11, 1);
                    objClient.CBO5 = a.CCLIENTBOID.Substring(12, 1);
                    objClient.CBO6 = a.CCLIENTBOID.Substring(13, 1);
                    objClient.CBO7 = a.CCLIENTBOID.Substring(14, 1);
                    objClient.CBO8 = a.CCLIENTBOID.Substring(15, 1);
                    objClient.DPO1 = "C";
                    objClient.DPO2 = "D";
                    objClient.DPO3 = "S";
                    objClient.DPO4 = dp.Substring(0, 1);
                    objClient.DPO5 = dp.Substring(1, 1);
                    objClient.DPO6 = dp.Substring(2, 1);
                    objClient.DPO7 = dp.Substring(3, 1);
                    objClient.DPO8 = dp.Substring(4, 1);

                    objClient.CEMAIL = a.CEMAIL;

                    // The slip number is left-padded with zeros to 12 characters and appended to
                    // the book's CSLIPNO, so slip 101 adds 000000000101.
                    objClient.CSRNO = a.CSLIPNO + dStartNo.ToString().Trim().PadLeft(12, '0');
                    objClient.CENDSLIPNO = a.CSLIPNO + dEndNo.ToString().Trim().PadLeft(12, '0');

                    // Counts slips remaining after this one: for a book of 101 to 105 the rows get
                    // 4, 3, 2, 1 and 0.
                    objClient.CSlipCount = Convert.ToString(objClient.NENDSLIPNO - objClient.NSTARTSLIPNO);

                    mlist.Add(objClient);
                    dStartNo++;

                }

            }



            return mlist;
        }
        #endregion GetClientData

        #region IDisposable
        /// <summary>
        /// Aborts both service proxies, removes the handlers added in the constructor and drops
        /// references to lists, controls and parameters.
        /// </summary>
        public void Dispose()
        {
            if (mMastersSrvClient != null)
            {
                mMastersSrvClient.Abort();
                // A new delegate for the same target and method compares equal, so this removal
                // detaches the handler added in the constructor.
                mMastersSrvClient.PrintAutoDISClientDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.PrintAutoDISClientCompletedEventArgs>(_MastersSrvClient_PrintAutoDISClientDetailsCompleted);
                mMastersSrvClient = null;
            }
            if (mMainReportSrvClient != null)
            {
                mMainReportSrvClient.Abort();
                mMainReportSrvClient = null;
            }
            _dgv = null;
            _tvTable = null;
            // Must run before ReportSelectionCriteria is set to null a few lines below, or this
            // line would fail with a null reference.
            ReportSelectionCriteria.EditValueChanged -= new EventHandler<BelmeRa.Report.ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            lClient = null;
            pnlLayout = null;
            lSelectedClient = null;
            lPrintRequestClient = null;
            // Setting the parameters to null also clears the DataContext, unbinding the criteria
            // fields.
            mPrintAutoDISClientParamSC = null;
            ReportSelectionCriteria = null;
            this2 = null;
            bcgmrp = null;
        }
        #endregion IDisposable

        #region IBaseControl Members
        /// <summary>
        /// Gets the window title
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // The same title is returned for every window type; the constructor's TabHeader is
            // what changes per type.
            return "Auto Print Dis";
        }
        /// <summary>
        /// Gets the CRUD control
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            // No CRUD, backstage or Excel parameter objects are offered, so each of these returns
            // null.
            return null;
        }
        /// <summary>
        /// Gets the backstage control
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Gets the parameters for the excel export
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Left empty, as this screen has no create, update or delete actions to set up.
        /// </summary>
        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// Multi-DP companies start on the email selector; others start on the first code box in
        /// the selection criteria.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP == true)
                {
                    return ReportSelectionCriteria.cmbEmailId;
                }
                else
                    return ReportSelectionCriteria.txtCIXREVANCODEfrom;
            }
        }
        #endregion
    }
}
