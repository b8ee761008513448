/*
 * Report screen that takes a DP code and a date range, asks the report service for bank
 * reconciliation register data and shows three result sets in three grids. The constructor binds a
 * new parameter object as DataContext, creates the service client and subscribes to its completion
 * event. IntializeCRUD then wires the Refresh, Clear and Excel buttons to the private actions.
 * Refresh checks the input and starts an async call. The completed handler deserializes the reply,
 * fills the grids and builds the export header from the same parameter object. Dispose aborts the
 * client, unsubscribes and drops the control references.
 */
namespace BelmeRa.Report.Type
{
    public partial class BankReconcileRegister : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Each list holds one result set from the last successful reply and feeds one grid.
        /// </summary>
        private System.Collections.Generic.List<BelmeRa.Model.Reports.BankReconcilationRegisterSC> _ReconcileRegisterList;
        private System.Collections.Generic.List<BelmeRa.Model.Reports.MISBankReconcilationRegisterSC> _MisBankReconcilation;
        private System.Collections.Generic.List<BelmeRa.Model.Reports.MISCBReconcilationRegisterSC> _MisBankRegisterList;
        private BelmeRa.MainReportRef.MainReportSrvClient _ServiceClient;
        private System.Collections.Generic.List<BelmeRa.Model.CompanySC> _CompanyDetailsList;
        public BankReconcileRegister()
        {
            InitializeComponent();
            // ReportData is the DataContext, so bound editors write straight into this object. The
            // same instance is sent to the service and read back for the header. Firm number and
            // financial year are taken from the current company once, at construction.
            ReportData = new BelmeRa.Model.Reports.BankReconcilationRegisterParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber,FinancialYear=Company.Current.CFINANCIALYEAR };
            _ServiceClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed once here and removed in Dispose; a second subscription would run the
            // handler twice per reply.
            _ServiceClient.GetDataForBankReconcilationRegisterCompleted += new System.EventHandler<BelmeRa.MainReportRef.GetDataForBankReconcilationRegisterCompletedEventArgs>(_MainReportSrvClient_GetDataForBankReconcilationRegisterCompleted);
            InitializeContols();
        }
        public BelmeRa.Model.Reports.BankReconcilationRegisterParamSC ReportData
        {
            // The as cast yields null when DataContext holds any other type, as it does after
            // Dispose sets it to null.
            get { return this.DataContext as BelmeRa.Model.Reports.BankReconcilationRegisterParamSC; }
            set { this.DataContext = value; }
        }
        private bool RefreshAction()
        {
            // The DP lookup's text must be non-blank; only then are the dates checked and the
            // service called.
            if (!string.IsNullOrWhiteSpace(tbColumn.DataControlBase.Text))
            {
                // Compare is negative when DTODATE is earlier. A range from the 10th back to the
                // 5th gives the message and false, while equal dates pass.
                if (System.DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
                {
                    ShowInformation("To Date should not be less than from date");
                    return false;
                }
                // Cleared again in the completed handler, on success and on error alike.
                IsLoading = true;
                _ServiceClient.GetDataForBankReconcilationRegisterAsync(ReportData);
            }
            else
            {
                ShowInformation("Please Select DP");
            }

            // Returns true both after starting the call and when no DP is chosen; only a reversed
            // date range returns false.
            return true;
        }

        /// <summary>
        /// Clears only the main grid and the DP code and description; the two MIS grids and the
        /// dates keep their values.
        /// </summary>
        private bool ClearAction()
        {
            this.grid.ItemsSource = null;
            ReportData.CFROMCODE = string.Empty;
            this.ReportData.CFROMDESC = string.Empty;
            crud_Control.SetEnable(AppControls.ButtonType.Excel, false);
            return true;
        }

        private bool ExcelAction()
        {
            ReportData.REPORTOUTPUTTYPE = BelmeRa.Model.Reports.ReportOutputType.Excel;
            // Exports muTableView, whose CustomReportHeader was set by the last completed reply.
            muTableView.ExportToExcel(true);
            return true;
        }
        private void ReportOutput_OutputChangedEvent(bool flag)
        {
            // Enables the control named "Excel" when flag is true and disables it otherwise.
            AppControls.MyControlManager.IsEnabled(this, "Excel", flag);
        }
        private void InitializeContols()
        {
            // Hands tbColumn the names CFROMCODE and CFROMDESC, the same ReportData properties
            // that Clear and a DP change reset.
            string[] parateFields = new string[] { "CFROMCODE", "CFROMDESC", };
            tbColumn.SetParateOption(parateFields);

            tbColumn.GridColumnFieldNames = new string[] { "CYEAR", "CMONTH", };
        }

        /// <summary>
        /// A new DP makes the chosen code and the shown rows stale, so both are cleared; unlike
        /// Clear, Excel is left enabled.
        /// </summary>
        private void cboDP_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            this.grid.ItemsSource = null;
            ReportData.CFROMCODE = string.Empty;
            this.ReportData.CFROMDESC = string.Empty;
        }
        private void _MainReportSrvClient_GetDataForBankReconcilationRegisterCompleted(object sender, BelmeRa.MainReportRef.GetDataForBankReconcilationRegisterCompletedEventArgs e)
        {
            // Reset before the error check so the loading state ends even when the call fails.
            IsLoading = false;
            if (e.Error != null)
            {
                var exceptionTypeNullable = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The reply is a serialized ListContainer, and the three lists are read out of it by
            // type.
            BelmeRa.Model.ListContainer _Container = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);

            // Each of the three reads passes index 0 with a different list type.
            _ReconcileRegisterList = _Container.GetSourceOfType<System.Collections.Generic.List<BelmeRa.Model.Reports.BankReconcilationRegisterSC>>(0);
            this.grid.ItemsSource = _ReconcileRegisterList;

            _MisBankReconcilation = _Container.GetSourceOfType<System.Collections.Generic.List<BelmeRa.Model.Reports.MISBankReconcilationRegisterSC>>(0);
            this.grdMISDPWise.ItemsSource = _MisBankReconcilation;

            _MisBankRegisterList = _Container.GetSourceOfType<System.Collections.Generic.List<BelmeRa.Model.Reports.MISCBReconcilationRegisterSC>>(0);
            this.grdMISAllDP.ItemsSource = _MisBankRegisterList;

            _CompanyDetailsList = Data.Companies;
            // The header is two blank lines followed by the DP code, DP name and period lines. It
            // reads ReportData when the reply arrives, so edits made during loading show up in it.
            var csb = new System.Text.StringBuilder();
            csb.Append(System.Environment.NewLine);
            csb.Append(System.Environment.NewLine);
            csb.Append(string.Format("DP Code  : {0}{1}", ReportData.CFROMCODE, System.Environment.NewLine));
            csb.Append(string.Format("DP Name  : {0}{1}", this.ReportData.CFROMDESC, System.Environment.NewLine));
            csb.Append(string.Format("Period From  : {0}  To {1} {2}", ReportData.DFROMDATE, ReportData.DTODATE, System.Environment.NewLine));
            muTableView.CustomReportHeader = csb.ToString();
        }
        #region IDisposable Members

        public void Dispose()
        {
            // Abort comes before unsubscribing so an in-flight reply is dropped; the null check
            // lets a second Dispose skip this block.
            if (_ServiceClient != null)
            {
                this._ServiceClient.Abort();
                _ServiceClient.GetDataForBankReconcilationRegisterCompleted -= _MainReportSrvClient_GetDataForBankReconcilationRegisterCompleted;
                _ServiceClient = null;
            }
            // After this point any action or handler that touches these fields would meet null, so
            // Dispose has to be the last call on the screen.
            this.grid.ItemsSource = null;
            this.muTableView = null;
            this.grid = null;
            this.grdMISAllDP = null;
            this.muTableView2 = null;
            this.grdMISDPWise = null;
            this.muTableView1 = null;
            this.ReportData = null;
            this.cboDP = null;
            this.colRegister2 = null;
            this.colRegister2 = null;
            this.tbFromDate = null;
            this.dtTo = null;
            this.lgTop = null;

            this.colRegister1 = null;
            this.colAllDP1 = null;
            this.colAllDP5 = null;
            this.colRegister5 = null;
            this.colAllDP6 = null;
            this.colRegister8 = null;
            this.colDPWise2 = null;
            this.colDPWise1 = null;
            this.colDPWise5 = null;
            this.colDPWise8 = null;
            this.colDPWise7 = null;
            this.colDPWise12 = null;
            this.colRegister7 = null;
            this.colRegister13 = null;
            this.colRegister14 = null;
            this.colAllDP2 = null;
            this.colDPWise3 = null;
            this.colDPWise4 = null;
            this.colRegister3 = null;
            this.colRegister4 = null;
            this.colRegister12 = null;
            this.colAllDP4 = null;
            this.colAllDP3 = null;
            this.colAllDP7 = null;
            this.colRegister10 = null;
            this.colRegister9 = null;
            this.colRegister6 = null;
            this.colDPWise11 = null;
            this.colDPWise10 = null;
            this.colDPWise9 = null;
            this.colDPWise6 = null;
            this.colRegister11 = null;
            this.colRegister15 = null;

            this.tbColumn = null;
            this.crud_Control = null;
        }

        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            // Sets TabHeader as a side effect as well as returning the title.
            this.TabHeader = "Bank Reconcile Register";
            return "Bank Reconcile Register";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return crud_Control;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
            // Until this runs, the crud control has no actions from this screen.
            crud_Control.RefreshFunc = RefreshAction;
            crud_Control.ClearFunc = ClearAction;
            crud_Control.ExcelFunc = ExcelAction;
        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies start focus on the DP combo, and all others on the lookup's
                // text editor.
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }
                else
                {
                    return this.tbColumn.DataControlBase;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
