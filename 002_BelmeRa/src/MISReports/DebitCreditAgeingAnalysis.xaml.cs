/*
 * Shows a debit/credit ageing grid for accounts or families, lets the user mark accounts as
 * frozen, and sends those marks back to the report service. The constructor hooks the service's
 * completion events, makes the parameter object the DataContext and fills the combo boxes. The
 * Refresh button posts that parameter object asynchronously. Its callback loads the rows, locks
 * the filter inputs, turns on Save and the freeze radios, and computes column totals and the
 * report header. Freeze radios and cell edits change each row's CFREEZACCOUNT and Metadata, and
 * Save packs code/flag pairs as CSV and sends them directly or through a file upload.
 */
using AppControls;

using DevExpress.Xpf.Grid;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Type.Financial;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for DebitCreditAgeingAnalysis.xaml
    /// </summary>
    public partial class DebitCreditAgeingAnalysis : AppControls.BaseControl, AppControls.IBaseControl
    {
        #region Member Variables

        #region ServiceContracts

        /// <summary>
        /// Created in the constructor, whose two completed-event subscriptions are the only route
        /// by which fetched rows and save results come back; Dispose aborts it and unhooks both.
        /// </summary>
        private MISReportSrvClient vMISReportSrvClient = null;

        #endregion

        #region Other
        private string cFilename = string.Empty;
        /// <summary>
        /// Generated in SaveData's upload branch and read again in
        /// UploadControl_FileUploadCompleted, so the save that follows an upload uses the name from
        /// the SaveData call that started it.
        /// </summary>
        private string cServerFilename = string.Empty;

        /// <summary>
        /// Chooses account mode or family mode: FillCollections hides columns by it, and
        /// GetReportHeader and GetTitle pick their text by it.
        /// </summary>
        private WindowType zCurrWindowType;
        public WindowType CurrWindowType
        {
            get { return zCurrWindowType; }
            set { zCurrWindowType = value; }
        }

        private Visibility zvisibility;
        public Visibility vvisibility
        {
            get { return zvisibility; }
            set { zvisibility = value; }
        }

        /// <summary>
        /// Null until the first successful fetch; the freeze and None radio handlers test it to
        /// know data exists, and SaveData builds its CSV from it. Save is disabled until the fetch
        /// callback enables it.
        /// </summary>
        private List<DebitCreditAgingAnalysisSC> lstDebitCredit;
        private List<DebitCreditAgingAnalysisSC> lstDebitCreditCopy;

        #endregion

        #region DataBinding Source
        /// <summary>
        /// The parameter object is the control's DataContext, so every filter value the view edits
        /// is read from here when RefreshData posts it, and replacing it replaces what the view
        /// resolves against.
        /// </summary>
        public DebitCreditAgingAnalysisParamSC mDebitCreditAgingAnalysisParamSC
        {
            get
            {
                return base.DataContext as DebitCreditAgingAnalysisParamSC;
            }
            set
            {
                base.DataContext = value;
            }
        }

        /// <summary>
        /// The setter swaps the grid's rows and shows the right-click hint only when rows exist;
        /// null or an empty collection makes value?.Count &gt; 0 false and clears the tooltip.
        /// </summary>
        public ObservableCollection<DebitCreditAgingAnalysisSC> mObserCollDebitCredit
        {
            get { return (ObservableCollection<DebitCreditAgingAnalysisSC>)grdViewDebitCreditAgeingAnalysis.ItemsSource; }
            set
            {
                grdViewDebitCreditAgeingAnalysis.ItemsSource = value;
                if (value?.Count > 0)
                {
                    ToolTipService.SetToolTip(grdViewDebitCreditAgeingAnalysis, A.cfe94212e3(114994)/*Right Click on the Data Table for detailed options !!!*/);
                }
                else
                {
                    ToolTipService.SetToolTip(grdViewDebitCreditAgeingAnalysis, string.Empty);
                }
            }
        }

        public DebitCreditAgingAnalysisSC mDebitCreditAgingAnalysisSC = null;
        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// InitializeComponent must run first so the named controls exist. CurrWindowType must be
        /// set before FillCollections, whose switch reads it, and the parameter object must exist
        /// before FillCollections writes IsHoldValue.
        /// </summary>
        public DebitCreditAgeingAnalysis(WindowType vWindowType)
        {
            InitializeComponent();

            CurrWindowType = vWindowType;

            vMISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            vMISReportSrvClient.SaveDataForDebitCreditAgingCompleted += new EventHandler<SaveDataForDebitCreditAgingCompletedEventArgs>(vMISReportSrvClient_SaveDataForDebitCreditAgingCompleted);
            vMISReportSrvClient.GetDataForDebitCreditAgingCompleted += new EventHandler<GetDataForDebitCreditAgingCompletedEventArgs>(vMISReportSrvClient_GetDataForDebitCreditAgingCompleted);
            // Defaults: DEBIT option, ALL condition, the current firm and financial year, hold
            // values off and previous year on. The ALL condition matches index 0 chosen in
            // FillCboArrangedBy.
            mDebitCreditAgingAnalysisParamSC = new DebitCreditAgingAnalysisParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, cDebitCreditOption = A.cfe94212e3(401618)/*DEBIT*/, CFINANCIALYEAR = Company.Current.CFINANCIALYEAR, cCondition = A.cfe94212e3(9801)/*ALL*/, IsHoldValue=false,IsPreviewsYear= true };
            mDebitCreditAgingAnalysisSC = new DebitCreditAgingAnalysisSC();

            FillCollections();
            FillCboDebitCreditOption();
            FillCboArrangedBy();

            // Checking rdbNone here does not trigger a fetch, because rdbNone_Checked acts only
            // once lstDebitCredit is set.
            rdbNone.IsChecked = true;
            rdoBalVal.IsChecked = true;
            mDebitCreditAgingAnalysisParamSC.EnableCols = true;
        }

        #endregion

        #region Events Handling

        /// <summary>
        /// Each value member equals its display text, so the selected option is posted to the
        /// service as the same word the user sees.
        /// </summary>
        private void FillCboDebitCreditOption()
        {
            ComboBoxSource vComboBoxSource = new ComboBoxSource();
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3(401618)/*DEBIT*/, CValueMember = A.cfe94212e3(401618)/*DEBIT*/ });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3(401635)/*CREDIT*/, CValueMember = A.cfe94212e3(401635)/*CREDIT*/ });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3(23030)/*NET*/, CValueMember = A.cfe94212e3(23030)/*NET*/ });
            cboDebitCreditOption.ItemsSource = vComboBoxSource;
        }

        private void FillCboArrangedBy()
        {
            ComboBoxSource vComboBoxSource = new ComboBoxSource();
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3(9801)/*ALL*/, CValueMember = A.cfe94212e3(9801)/*ALL*/ });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3(404755)/*OVERDUES*/, CValueMember = A.cfe94212e3(404755)/*OVERDUES*/ });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3(404758)/*NORMAL*/, CValueMember = A.cfe94212e3(404758)/*NORMAL*/ });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3(404763)/*ADVANCE*/, CValueMember = A.cfe94212e3(404763)/*ADVANCE*/ });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = A.cfe94212e3(404766)/*UNADJUSTED*/, CValueMember = A.cfe94212e3(404766)/*UNADJUSTED*/ });
            cboArrangedBy.ItemsSource = vComboBoxSource;
            cboArrangedBy.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets first focus to the division picker on multi-DP companies, otherwise to the
        /// debit/credit option. Each mode hides the columns that belong to the other mode plus the
        /// manual reference columns; any other window type hides none. The grid starts with an
        /// empty collection. Save, Excel upload, the freeze radios and the hold date editors stay
        /// disabled until there is data or hold is ticked.
        /// </summary>
        private void FillCollections()
        {
            if (Company.IsMultiDP)
            {
                SetFocus(cbDivision);
            }
            else
            {
                SetFocus(cboDebitCreditOption);
            }

            switch (CurrWindowType)
            {
                case WindowType.ACCBALANCEREPORT:
                    branchFamily.IsFromFamilyVisible = Visibility.Collapsed;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(141871)/*CFAMILYNAME*/].Visible = false;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(404771)/*CMANUALREFNO*/].Visible = false;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(404786)/*DMANUALREFDATE*/].Visible = false;
                    break;
                case WindowType.FAMILYBALANCEREPORT:
                    branchFamily.IsBranchVisible = Visibility.Collapsed;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(69251)/*CBRANCHNAME*/].Visible = false;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(404771)/*CMANUALREFNO*/].Visible = false;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(404786)/*DMANUALREFDATE*/].Visible = false;
                    break;

            }

            mObserCollDebitCredit = new ObservableCollection<DebitCreditAgingAnalysisSC>();

            gridOperations.SetEnable(ButtonType.Save, false);
            gridOperations.SetEnable(ButtonType.ExcelUpload, false);

            rdbFreezeAll.IsEnabled = false;
            rdbUnFreezeAll.IsEnabled = false;
            rdbNone.IsEnabled = false;
            mDebitCreditAgingAnalysisParamSC.IsHoldValue = false;
            dteHoldFromDate.IsEnabled = false;
            dteHoldToDate.IsEnabled = false;
        }

        /// <summary>
        /// Builds a two-part header: the first format takes the division firm number and a newline,
        /// the second the up-to date as dd/MM/yyyy and a name. In account mode a null branch name
        /// prints ALL BRANCHES. Any other mode uses the family name, with ALL FAMILIES for null. An
        /// empty string is not null and is printed as it is.
        /// </summary>
        private void GetReportHeader()
        {
            string cbranchname = mDebitCreditAgingAnalysisParamSC.CBRANCHNAME;
            string cfamilyname = mDebitCreditAgingAnalysisParamSC.CFAMILYNAME;
            StringBuilder stname = new StringBuilder();

            if (CurrWindowType == WindowType.ACCBALANCEREPORT)
            {
                if (cbranchname == null)
                {
                    var vbranchname = A.cfe94212e3(404803)/*ALL BRANCHES*/;
                    stname.Append(string.Format(A.cfe94212e3(404836), cbDivision.SelectedFirmNumber, Environment.NewLine))
                    .Append(String.Format(A.cfe94212e3(404873), mDebitCreditAgingAnalysisParamSC.UpToDate.ToString(A.cfe94212e3(7434)/*dd/MM/yyyy*/), vbranchname));

                    tblBalance.CustomReportHeader = stname.ToString();

                }
                else
                {
                    stname.Append(string.Format(A.cfe94212e3(404836), cbDivision.SelectedFirmNumber, Environment.NewLine))
                    .Append(String.Format(A.cfe94212e3(404873), mDebitCreditAgingAnalysisParamSC.UpToDate.ToString(A.cfe94212e3(7434)/*dd/MM/yyyy*/), cbranchname));

                    tblBalance.CustomReportHeader = stname.ToString();
                }
            }
            else
            {
                if (cfamilyname == null)
                {
                    var vbranchname = A.cfe94212e3(404934)/*ALL FAMILIES*/;
                    stname.Append(string.Format(A.cfe94212e3(404836), cbDivision.SelectedFirmNumber, Environment.NewLine))
                    .Append(String.Format(A.cfe94212e3(404873),  mDebitCreditAgingAnalysisParamSC.UpToDate.ToString(A.cfe94212e3(7434)/*dd/MM/yyyy*/), vbranchname));

                    tblBalance.CustomReportHeader = stname.ToString();

                }
                else
                {
                    stname.Append(string.Format(A.cfe94212e3(404836), cbDivision.SelectedFirmNumber, Environment.NewLine))
                   .Append(String.Format(A.cfe94212e3(404873), mDebitCreditAgingAnalysisParamSC.UpToDate.ToString(A.cfe94212e3(7434)/*dd/MM/yyyy*/), cfamilyname));

                    tblBalance.CustomReportHeader = stname.ToString();
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Maps the freeze radios to cSelection: None gives N, Freeze All gives Y, and anything
        /// else, Unfreeze All or no radio checked, gives AL. It returns true at once; rows arrive
        /// in the GetData callback, which also clears IsLoading.
        /// </summary>
        private bool RefreshData()
        {
            if (Convert.ToBoolean(rdbNone.IsChecked))
            {
                mDebitCreditAgingAnalysisParamSC.cSelection = A.cfe94212e3(39979)/*N*/;
            }
            else if (Convert.ToBoolean(rdbFreezeAll.IsChecked))
            {
                mDebitCreditAgingAnalysisParamSC.cSelection = A.cfe94212e3(404963)/*Y*/;
            }
            else
            {
                mDebitCreditAgingAnalysisParamSC.cSelection = A.cfe94212e3(404976)/*AL*/;
            }

            base.IsLoading = true;
            // Hold is enabled while the request runs, and the success callback disables it again
            // together with the other filters.
            chkIsHoldValue.IsEnabled = true;
            vMISReportSrvClient.GetDataForDebitCreditAgingAsync(mDebitCreditAgingAnalysisParamSC);
            return true;
        }

        /// <summary>
        /// The server receives one CSV entry per row, pairing account code with freeze flag. For
        /// three fetched rows it gets three pairs, each holding the row's current CFREEZACCOUNT.
        /// </summary>
        private bool SaveData()
        {
            int DivisionFirmNumber = cbDivision.SelectedFirmNumber;

            // In the direct path this CSV text is passed as the last argument of the save call; in
            // the upload path it is handed to the upload slot, and the server file name replaces
            // it in the parameter object after the upload.
            mDebitCreditAgingAnalysisParamSC.cFilename = lstDebitCredit.CSV(m => MyMethods.GetCSV(new object[] { m.CACCOUNTCODE, m.CFREEZACCOUNT }));

            base.IsLoading = true;
            // For these four NDPID values the data goes through the file handler instead. A log
            // line is written, a server file name is generated and the upload starts; the actual
            // save call is made from UploadControl_FileUploadCompleted. IsLoading stays true until
            // the save callback.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                WriteLog(A.cfe94212e3(3611), A.cfe94212e3(3618), A.cfe94212e3(404993));
                cServerFilename = Extensions.GenerateUploadFileName();
                slotExcelUpload.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.cfe94212e3(35693)/*FileHandler.ashx*/);
                slotExcelUpload.Visibility = Visibility.Visible;
                slotExcelUpload.AddItem(mDebitCreditAgingAnalysisParamSC.cFilename, cServerFilename, true);
            }
            else
            {
                vMISReportSrvClient.SaveDataForDebitCreditAgingAsync(DivisionFirmNumber, Extensions.GetCurrentFormState(gridOperations), mDebitCreditAgingAnalysisParamSC.cFilename);
            }
            return true;
        }
        #endregion

        #region MISRptService Method CallBack
        /// <summary>
        /// On error it shows a message, re-enables Refresh and Excel upload and disables Save,
        /// leaving the filter inputs editable so the user can change them and retry.
        /// </summary>
        void vMISReportSrvClient_GetDataForDebitCreditAgingCompleted(object sender, GetDataForDebitCreditAgingCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error != null)
            {
                this.ShowInformation(A.cfe94212e3(22228)/*Unable to Get Data.*/);
                gridOperations.SetEnable(ButtonType.Refresh, true);
                gridOperations.SetEnable(ButtonType.Save, false);
                gridOperations.SetEnable(ButtonType.ExcelUpload, true);
                return;
            }

            // The result is a serialized ListContainer; source index 0 holds the ageing rows.
            var vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            grdViewDebitCreditAgeingAnalysis.ItemsSource = vListContainer.GetSourceOfType<List<DebitCreditAgingAnalysisSC>>(0);
            lstDebitCredit = vListContainer.GetSourceOfType<List<DebitCreditAgingAnalysisSC>>(0);
            lstDebitCreditCopy = vListContainer.GetSourceOfType<List<DebitCreditAgingAnalysisSC>>(0);

            // Assigning through the property replaces the list set as ItemsSource a few lines
            // earlier with an ObservableCollection and sets the tooltip. This collection is what
            // the freeze handlers, cell edits and totals work on.
            mObserCollDebitCredit = vListContainer.GetSourceOfType<List<DebitCreditAgingAnalysisSC>>(0).ToObservableCollection<DebitCreditAgingAnalysisSC>();

            // Filters are locked so the grid always matches the parameters it was fetched with;
            // Clear unlocks them. Refresh is disabled and Save enabled for the same reason.
            cbDivision.IsEnabled = false;
            cboDebitCreditOption.IsEnabled = false;
            txtInterval.IsEnabled = false;
            dteMonthAndYear.IsEnabled = false;
            chkIsHoldValue.IsEnabled = false;
            cboArrangedBy.IsEnabled = false;
            branchFamily.IsEditable = false;

            gridOperations.SetEnable(ButtonType.Save, true);
            gridOperations.SetEnable(ButtonType.Refresh, false);
            gridOperations.SetEnable(ButtonType.ExcelUpload, true);

            rdbNone.IsEnabled = true;
            rdbFreezeAll.IsEnabled = true;
            rdbUnFreezeAll.IsEnabled = true;
            mDebitCreditAgingAnalysisParamSC.EnableCols = false;

            // Metadata mirrors the freeze flag as a bool: exactly "Y" gives true, while any other
            // value, null included, gives false.
            foreach (DebitCreditAgingAnalysisSC item in mObserCollDebitCredit)
            {
                item.Metadata = item.CFREEZACCOUNT == A.cfe94212e3(4407)/*Y*/;
            }

            // Each total is the column sum rounded to three decimals, for example 1.2345 + 2.0004
            // = 3.2349 becomes 3.235. An empty result sums to 0.
            mDebitCreditAgingAnalysisParamSC.CurrTotal = Math.Round(mObserCollDebitCredit.Sum(m => m.CURRDRCR), 3);
            mDebitCreditAgingAnalysisParamSC.COL1 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL1), 3);
            mDebitCreditAgingAnalysisParamSC.COL2 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL2), 3);
            mDebitCreditAgingAnalysisParamSC.COL3 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL3), 3);
            mDebitCreditAgingAnalysisParamSC.COL4 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL4), 3);
            mDebitCreditAgingAnalysisParamSC.COL5 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL5), 3);
            mDebitCreditAgingAnalysisParamSC.COL6 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL6), 3);
            mDebitCreditAgingAnalysisParamSC.COL7 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL7), 3);
            mDebitCreditAgingAnalysisParamSC.COL8 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL8), 3);
            mDebitCreditAgingAnalysisParamSC.COL9 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL9), 3);
            mDebitCreditAgingAnalysisParamSC.COL10 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL10), 3);
            mDebitCreditAgingAnalysisParamSC.COL11 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL11), 3);
            mDebitCreditAgingAnalysisParamSC.COL12 = Math.Round(mObserCollDebitCredit.Sum(m => m.COL12), 3);
            // Called last because it reads the up-to date and branch or family names from the
            // parameter object used for this fetch.
            GetReportHeader();
        }
        /// <summary>
        /// On success it shows the service's result. On failure Save is enabled again so the user
        /// can retry, and the service error is shown.
        /// </summary>
        private void vMISReportSrvClient_SaveDataForDebitCreditAgingCompleted(object sender, SaveDataForDebitCreditAgingCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error == null)
            {
                base.ShowSavedSuccessfully(e.Result);
                return;
            }

            gridOperations.SetEnable(ButtonType.Save, true);
            MyMessageHelperEx.ShowServiceError(this, e.Error, null);
        }
        #endregion

        #region IBaseControl Implementation
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Unhooking with new delegate instances works because delegates compare equal by target
        /// and method. After the fields below are nulled, the control cannot be used again.
        /// </summary>
        public void Dispose()
        {
            if (vMISReportSrvClient != null)
            {
                vMISReportSrvClient.Abort();
                vMISReportSrvClient.SaveDataForDebitCreditAgingCompleted -= new EventHandler<SaveDataForDebitCreditAgingCompletedEventArgs>(vMISReportSrvClient_SaveDataForDebitCreditAgingCompleted);
                vMISReportSrvClient.GetDataForDebitCreditAgingCompleted -= new EventHandler<GetDataForDebitCreditAgingCompletedEventArgs>(vMISReportSrvClient_GetDataForDebitCreditAgingCompleted);
                vMISReportSrvClient = null;
            }

            // Detaches the handlers for the freeze radios, cell edits, date validation and row
            // double-click, so the released controls no longer call back into this instance.
            rdbFreezeAll.Checked -= new RoutedEventHandler(rdbFreezeAll_Checked);
            rdbUnFreezeAll.Checked -= new RoutedEventHandler(rdbUnFreezeAll_Checked);
            rdbNone.Checked -= new RoutedEventHandler(rdbNone_Checked);
            tblBalance.CellValueChanged -= new CellValueChangedEventHandler(DgViewDebitCreditAgeingAnalysis_CellValueChanged);
            dteMonthAndYear.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteDate_Validate);
            tblBalance.RowDoubleClick -= new RowDoubleClickEventHandler(DgViewDebitCreditAgeingAnalysis_RowDoubleClick);

            gridOperations = null;
            rdbNone = null;
            rdbFreezeAll = null;
            rdbUnFreezeAll = null;
            cbDivision.ItemsSource = null;
            cboDebitCreditOption.ItemsSource = null;
            txtInterval = null;
            dteMonthAndYear = null;
            grdViewDebitCreditAgeingAnalysis.ItemsSource = null;
            tblBalance = null;
            branchFamily = null;
            chkIsHoldValue = null;
            mDebitCreditAgingAnalysisParamSC = null;
            mObserCollDebitCredit = null;
            cboArrangedBy = null;
            cboDebitCreditOption = null;
            cbDivision = null;
            colCFREEZACCOUNT = null;
            colCRESPONSIBLEPERSON = null;
            colCCONTACTPERSON = null;
            colCREFERENCENO = null;
            colDREFERENCEDATE = null;
            colCMANUALREFERENCENO = null;
            colDMANUALREFERENCEDATE = null;
            colCADDRESS1 = null;
            colCADDRESS2 = null;
            colCADDRESS3 = null;
            colCPHONENO = null;
            colCMOBILENO = null;
            colCFAXNO = null;
            colCEMAIL = null;
            colCVEHICLENO = null;
            colCACCOUNTCODE = null;
            colCACCOUNTNAME = null;
            colCFAMILYNAME = null;
            colCBRANCHNAME = null;
            dteHoldFromDate = null;
            dteHoldToDate = null;
            grpTopPanel = null;
            grpMiddlePanel = null;
            layoutControl1 = null;
            mDebitCreditAgingAnalysisSC = null;
            rdbPending = null;
            rdoBalVal = null;
            vMISReportSrvClient = null;
            grdViewDebitCreditAgeingAnalysis = null;

        }
        /// <summary>
        /// Besides returning the title, it sets the tab header as a side effect. Any window type
        /// other than account balance is titled Family Balance.
        /// </summary>
        public string GetTitle()
        {
            if (CurrWindowType == WindowType.ACCBALANCEREPORT)
            {
                this.TabHeader = A.cfe94212e3(405133)/*Account Balance*/;
                return A.cfe94212e3(405133)/*Account Balance*/;
            }
            else
            {
                this.TabHeader = A.cfe94212e3(405224)/*Family Balance*/;
                return A.cfe94212e3(405224)/*Family Balance*/;
            }

        }

        public Operations GetCRUDControl()
        {
            return this.gridOperations;

        }

        /// <summary>
        /// Must be called before the toolbar buttons do anything here; it binds Refresh, Save and
        /// Clear to this control's methods.
        /// </summary>
        public void IntializeCRUD()
        {
            gridOperations.RefreshFunc = RefreshData;
            gridOperations.SaveFunc = SaveData;
            gridOperations.ClearFunc = Clear;

        }

        /// <summary>
        /// Mirrors the first-focus choice in FillCollections.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cbDivision;
                }
                else
                {
                    return cboDebitCreditOption;
                }
            }
        }
        #endregion

        #region Clear Function
        /// <summary>
        /// Unlocks the filter inputs, drops the grid rows, zeroes the current total and the first
        /// three column totals, and unticks hold. Refresh is enabled and Save disabled, so a new
        /// fetch is needed before anything can be saved.
        /// </summary>
        bool Clear()
        {
            cbDivision.IsEnabled = true;
            cboDebitCreditOption.IsEnabled = true;
            txtInterval.IsEnabled = true;
            dteMonthAndYear.IsEnabled = true;
            grdViewDebitCreditAgeingAnalysis.ItemsSource = null;
            mDebitCreditAgingAnalysisParamSC.CurrTotal = 0;
            mDebitCreditAgingAnalysisParamSC.COL1 = 0;
            mDebitCreditAgingAnalysisParamSC.COL2 = 0;
            mDebitCreditAgingAnalysisParamSC.COL3 = 0;
            branchFamily.IsEditable = true;
            chkIsHoldValue.IsEnabled = true;
            chkIsHoldValue.IsChecked = false;
            cboArrangedBy.IsEnabled = true;

            gridOperations.SetEnable(ButtonType.Refresh, true);
            gridOperations.SetEnable(ButtonType.Save, false);
            mDebitCreditAgingAnalysisParamSC.EnableCols = true;
            return true;
        }
        #endregion

        #region User Events

        /// <summary>
        /// Tells the three balance radios apart by control name: the pending radio clears both
        /// flags, rdbBalVal sets only cIsBalCheck, and rdoBalVal sets only cIsNewCheck. Any other
        /// name leaves both flags as they were.
        /// </summary>
        private void BalanceOption_Check(object sender, RoutedEventArgs e)
        {
            RadioButton rdbtn = sender as RadioButton;

            if (rdbtn.Name == A.cfe94212e3(405070))/*rdbPending*/
            {
                mDebitCreditAgingAnalysisParamSC.cIsNewCheck = false;
                mDebitCreditAgingAnalysisParamSC.cIsBalCheck = false;
            }
            else if (rdbtn.Name == A.cfe94212e3(405089))/*rdbBalVal*/
            {
                mDebitCreditAgingAnalysisParamSC.cIsNewCheck = false;
                mDebitCreditAgingAnalysisParamSC.cIsBalCheck = true;
            }
            else if (rdbtn.Name == A.cfe94212e3(405106))/*rdoBalVal*/
            {
                mDebitCreditAgingAnalysisParamSC.cIsNewCheck = true;
                mDebitCreditAgingAnalysisParamSC.cIsBalCheck = false;
            }
            
        }
        /// <summary>
        /// A null new value is ignored. Ticked enables the hold date range and shows the manual
        /// reference columns; unticked disables the range and hides them again.
        /// </summary>
        private void chkIsHoldValue_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    mDebitCreditAgingAnalysisParamSC.IsHoldValue = true;
                    dteHoldFromDate.IsEnabled = true;
                    dteHoldToDate.IsEnabled = true;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(404771)/*CMANUALREFNO*/].Visible = true;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(404786)/*DMANUALREFDATE*/].Visible = true;
                }
                else
                {
                    mDebitCreditAgingAnalysisParamSC.IsHoldValue = false;
                    dteHoldFromDate.IsEnabled = false;
                    dteHoldToDate.IsEnabled = false;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(404771)/*CMANUALREFNO*/].Visible = false;
                    grdViewDebitCreditAgeingAnalysis.Columns[A.cfe94212e3(404786)/*DMANUALREFDATE*/].Visible = false;
                }
            }
        }
        /// <summary>
        /// Marks every row frozen, as "Y" with Metadata true, but only after a fetch. Nothing
        /// reaches the server until Save.
        /// </summary>
        private void rdbFreezeAll_Checked(object sender, RoutedEventArgs e)
        {
            if (lstDebitCredit != null && mObserCollDebitCredit != null)
            {
                for (int x = 0; x < mObserCollDebitCredit.Count; x++)
                {
                    mObserCollDebitCredit.ElementAt(x).Metadata = true;
                    mObserCollDebitCredit.ElementAt(x).CFREEZACCOUNT = A.cfe94212e3(4407)/*Y*/;
                }
            }
        }

        /// <summary>
        /// The reverse of Freeze All: each row becomes "N" with Metadata false.
        /// </summary>
        private void rdbUnFreezeAll_Checked(object sender, RoutedEventArgs e)
        {
            if (lstDebitCredit != null && mObserCollDebitCredit != null)
            {
                for (int x = 0; x < mObserCollDebitCredit.Count; x++)
                {
                    mObserCollDebitCredit.ElementAt(x).Metadata = false;
                    mObserCollDebitCredit.ElementAt(x).CFREEZACCOUNT = A.cfe94212e3(10297)/*N*/;
                }
            }
        }

        /// <summary>
        /// Re-fetches with the current parameters, so local freeze changes are replaced by the
        /// server's rows. cSelection keeps the value set by the last RefreshData.
        /// </summary>
        private void rdbNone_Checked(object sender, RoutedEventArgs e)
        {
            if (lstDebitCredit != null)
            {
                vMISReportSrvClient.GetDataForDebitCreditAgingAsync(mDebitCreditAgingAnalysisParamSC);
            }
        }
        /// <summary>
        /// A freeze tick is copied to every row with the same account code, so an account listed on
        /// several rows stays consistent. If account 1001 has three rows, ticking one sets all
        /// three to "Y". The edited value is read as a bool.
        /// </summary>
        private void DgViewDebitCreditAgeingAnalysis_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DebitCreditAgingAnalysisSC vDebitCreditAgingAnalysisSC = e.Row as DebitCreditAgingAnalysisSC;

            if (e.Column.FieldName == A.cfe94212e3(32711)/*CFREEZACCOUNT*/)
            {
                foreach (DebitCreditAgingAnalysisSC item in mObserCollDebitCredit)
                {
                    if (item.CACCOUNTCODE == vDebitCreditAgingAnalysisSC.CACCOUNTCODE)
                    {
                        item.CFREEZACCOUNT = (bool)e.Value == true ? A.cfe94212e3(4407)/*Y*/ : A.cfe94212e3(10297)/*N*/;
                        item.Metadata = (bool)e.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Only the date part is compared, and both ends of the company period are allowed. A null
        /// value is accepted without checks.
        /// </summary>
        private void dteDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                DateTime vdocdate = (DateTime)(e.Value as DateTime?);

                if ((vdocdate.Date < Company.Current.DSTARTDATE) || (vdocdate.Date > Company.Current.DENDDATE))
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format(A.cfe94212e3(401654)/*Date must be within {0} - {1} !!!*/, Company.Current.DSTARTDATE.ToString(A.cfe94212e3(7434)/*dd/MM/yyyy*/), Company.Current.DENDDATE.ToString(A.cfe94212e3(7434)/*dd/MM/yyyy*/));
                }

            }
        }
        /// <summary>
        /// Opens an Account Ledger tab for the focused row, using the company's current period and
        /// firm plus the row's account, branch and family codes. Nothing happens when no row is
        /// focused.
        /// </summary>
        private void DgViewDebitCreditAgeingAnalysis_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            var vDebitCreditAgingAnalysisSC = grdViewDebitCreditAgeingAnalysis.GetFocusedRow() as DebitCreditAgingAnalysisSC;

            if (vDebitCreditAgingAnalysisSC != null)
            {
                var vScreenFinancial = new ScreenFinancial(Company.Current.NDPID, Company.Current.DSTARTDATE, Company.Current.DENDDATE, Company.CurrentFirmNumber, vDebitCreditAgingAnalysisSC.CACCOUNTCODE, vDebitCreditAgingAnalysisSC.CACCOUNTNAME, vDebitCreditAgingAnalysisSC.CBRANCHCODE, vDebitCreditAgingAnalysisSC.CFAMILYCODE, true, false);
                base.AddTabItem(vScreenFinancial, A.cfe94212e3(121944)/*Account Ledger*/);

            }
        }
        #endregion

        #region EXCEL UPLOAD
        /// <summary>
        /// Second half of the upload path: the save is sent with the server file name in place of
        /// the CSV text, and the upload slot is hidden again.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            mDebitCreditAgingAnalysisParamSC.cFilename = cServerFilename;
            vMISReportSrvClient.SaveDataForDebitCreditAgingAsync(cbDivision.SelectedFirmNumber, Extensions.GetCurrentFormState(gridOperations), mDebitCreditAgingAnalysisParamSC.cFilename);

            slotExcelUpload.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// The log line joins the first argument, today's date as dd/MM/yyyy, the current time and
        /// the message with fixed separators. The file path joins the application base directory, a
        /// fixed segment, cpath, a date-formatted part and a suffix, so each day's entries go to
        /// the file named for that day.
        /// </summary>
        private void WriteLog(string Ksqlconnectionstring, string cpath, string message)
        {
            string entry = string.Concat(
                Ksqlconnectionstring,
                A.cfe94212e3(7419),
                Convert.ToDateTime(DateTime.Today.ToString()).ToString(A.cfe94212e3(7434)/*dd/MM/yyyy*/),
                A.cfe94212e3(7455),
                Convert.ToDateTime(DateTime.Now.ToString()).ToString(A.cfe94212e3(7472)),
                A.cfe94212e3(7489),
                message);

            string logpathfilename = string.Concat(
                AppDomain.CurrentDomain.BaseDirectory,
                A.cfe94212e3(7512),
                cpath,
                Convert.ToDateTime(DateTime.Today.ToString()).ToString(A.cfe94212e3(7551)),
                A.cfe94212e3(7568));

            // FileMode.Append creates the file when it is missing, but the folder must already
            // exist or Open throws. FileShare.ReadWrite lets other handles read and write the same
            // file while this one is open.
            using (var writer = new StreamWriter(System.IO.File.Open(logpathfilename, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(entry);
                writer.Close();
            }
        }
        #endregion
    }
}
