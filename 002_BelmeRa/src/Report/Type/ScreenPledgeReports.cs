/*
 * Shows pledge reports in one of three modes fixed at construction: external pledge transactions,
 * internal pledge transactions, or margin pledge with its related holding and repledge reports.
 * The constructor subscribes to the service completion event, sets a default parameter object as
 * the DataContext, and binds empty typed lists so the grids have a row type before any data
 * arrives. The host toolbar calls back through the delegates registered in IntializeCRUD. Refresh
 * checks the date range and starts an asynchronous service call, and the completion handler
 * deserializes the reply and fills the grid or grids for the current mode. Excel and Print stay
 * disabled until the main grid holds at least one row.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports.Main_Reports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for ScreenPledgeReports.xaml
    /// </summary>
    public partial class ScreenPledgeReports : BaseControl, IBaseControl
    {
        #region private

        /// <summary>
        /// The mode chosen by the constructor decides which row types are read from the service
        /// reply, which panels are visible, and the tab title and Excel heading.
        /// </summary>
        private WindowType vCurrWindowType = 0;
        /// <summary>
        /// Created once per control; its completion event is subscribed in the constructor and
        /// unsubscribed in Dispose.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;


        /// <param name="vCurrWindowType">Currently opened window</param>

        public ScreenPledgeReports(WindowType vCurrWindowType)
        {
            InitializeComponent();
            this._MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // The handler is attached before any request can be sent, since Refresh is only
            // reachable after construction.
            this._MainReportSrvClient.GetPledgeReportCompleted += new EventHandler<GetPledgeReportCompletedEventArgs>(_MainReportSrvClient_GetPledgeReportCompleted);
            this.vCurrWindowType = vCurrWindowType;
            // Both buttons start disabled and are only turned on by the _PledgeReportsDatalist
            // setter once a non-empty result arrives.
            this.operations.SetEnable(ButtonType.Excel, false);
            this.operations.SetEnable(ButtonType.Print, false);
            // Assigning this property sets the DataContext, so the bound date and firm inputs edit
            // this object; the default range runs from the company's start date to now.
            _PledgeReportsParam = new PledgeReportsParam()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = DateTime.Now,
                IsPledgeSetupDate = false,
            };
            // Only margin mode changes visibility here, showing the margin pledge panel and
            // collapsing MargBond and cbxclienthouwise; the other modes keep the visibility set in
            // markup.
            if (vCurrWindowType == WindowType.Margin_Pledge_And_Pledge_Related_Reports)
            {
                MarginPledge.Visibility = Visibility.Visible;
                MargBond.Visibility = Visibility.Collapsed;
                cbxclienthouwise.Visibility = Visibility.Collapsed;
            }
            // Binding empty typed lists lets the grids build columns for the right row type before
            // the first refresh.
            GetGridColumns(vCurrWindowType);
        }

        #endregion private

        #region public

        /// <summary>
        /// These four lists back the margin-mode grids; the completion handler replaces them with
        /// deserialized results and Clear replaces some of them with new empty lists.
        /// </summary>
        private List<MarginPledgeReportSC> _MarginPledgeReportSC = new List<MarginPledgeReportSC>();
        private List<MarginPledgeHoldReportSC> _MarginPledgeHoldReportSC = new List<MarginPledgeHoldReportSC>();
        private List<MarginRePledgeHoldReportSC> _MarginRePledgeHoldReportSC = new List<MarginRePledgeHoldReportSC>();
        private List<MarginRePledgeDetailsReportSC> _MarginRePledgeDetailsReportSC = new List<MarginRePledgeDetailsReportSC>();

        #endregion public

        #region Properties

        /// <summary>
        /// Kept in the DataContext rather than a field, so the getter returns null when the
        /// DataContext holds any other type.
        /// </summary>
        public PledgeReportsParam _PledgeReportsParam
        {
            get { return this.DataContext as PledgeReportsParam; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The setter is where the Excel and Print buttons follow the main grid: both are enabled
        /// only for a non-null list with Count above zero, so null, or a list with 0 rows, disables
        /// both. The margin grids never affect them.
        /// </summary>
        public IList _PledgeReportsDatalist
        {
            get { return this.dgvPledgeReport.ItemsSource as IList; }
            set
            {
                this.dgvPledgeReport.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        this.operations.SetEnable(ButtonType.Excel, true);
                        this.operations.SetEnable(ButtonType.Print, true);
                    }
                    else
                    {
                        this.operations.SetEnable(ButtonType.Excel, false);
                        this.operations.SetEnable(ButtonType.Print, false);
                    }
                }
                else
                {
                    this.operations.SetEnable(ButtonType.Excel, false);
                    this.operations.SetEnable(ButtonType.Print, false);
                }
            }
        }

        /// <summary>
        /// External and internal modes get an empty list of their row type on the main grid; margin
        /// mode binds the four current margin lists to their grids. Any other mode binds nothing.
        /// </summary>
        public void GetGridColumns(WindowType CurrWindowType)
        {
            switch (CurrWindowType)
            {
                case WindowType.External_Pledge_Transction_Report:
                    List<ExternalPledgeReportSC> objExternalPledgeReportSC = new List<ExternalPledgeReportSC>();
                    dgvPledgeReport.ItemsSource = objExternalPledgeReportSC;
                    break;
                case WindowType.Internal_Pleadge_Transction_Report:
                    List<InternalPledgeReportSC> objInternalPledgeReportSC = new List<InternalPledgeReportSC>();
                    dgvPledgeReport.ItemsSource = objInternalPledgeReportSC;
                    break;
                case WindowType.Margin_Pledge_And_Pledge_Related_Reports:
                    dgvMarginPledgeReport.ItemsSource = _MarginPledgeReportSC;
                    dgvMPledgeHoldingReport.ItemsSource = _MarginPledgeHoldReportSC;
                    dgvrepledgeReport.ItemsSource = _MarginRePledgeHoldReportSC;
                    dgvrepledgeDetReport.ItemsSource = _MarginRePledgeDetailsReportSC;
                    break;
            }
        }

        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Refresh callback. If the To date is earlier than the From date, for example From on the
        /// 10th and To on the 5th, it shows a message and returns false without calling the
        /// service; equal dates pass because Compare returns 0. Otherwise it sets the loading flag,
        /// which the completion handler clears, and sends the parameters with the current mode.
        /// </summary>
        private bool _btnRefresh_Click()
        {
            if (DateTime.Compare(this._PledgeReportsParam.DTODATE, this._PledgeReportsParam.DFROMDATE) < 0)
            {
                base.ShowInformation(MessageCatalog.Reports.DateValidationMessage);
                return false;
            }
            base.IsLoading = true;
            this._MainReportSrvClient.GetPledgeReportAsync(_PledgeReportsParam, vCurrWindowType);
            return true;
        }

        private bool _btnClear_Click()
        {
            // Going through the property setter empties the main grid and disables Excel and Print
            // in one step.
            _PledgeReportsDatalist = null;
            _MarginPledgeReportSC = new List<MarginPledgeReportSC>();
            _MarginPledgeHoldReportSC = new List<MarginPledgeHoldReportSC>();
            _MarginRePledgeHoldReportSC = new List<MarginRePledgeHoldReportSC>();
            operations.SetEnable(ButtonType.Excel, false);
            operations.SetEnable(ButtonType.Print, false);
            return true;
        }

        /// <summary>
        /// Excel callback. The header combines the report title for the current mode, the date
        /// range as dd/MM/yyyy, the main grid's row count (0 when it is null), and a company line
        /// taken from the Data.Companies entry whose firm number matches the selected one. Only
        /// PledgeReportTableView, the main grid's view, is exported.
        /// </summary>
        private bool _btnExcel_Click()
        {
            StringBuilder ReportHeaderExcel = new StringBuilder();
            ReportHeaderExcel.Append(string.Format(StaticMessage.ExcelReportHeaderInfo,
                vCurrWindowType == WindowType.Internal_Pleadge_Transction_Report ? StaticMessage.InternalPledgeReport :
                vCurrWindowType == WindowType.External_Pledge_Transction_Report ? StaticMessage.ExternalPledgeReport :
                StaticMessage.MarginPledgeReport,
                _PledgeReportsParam.DFROMDATE.ToString("dd/MM/yyyy"),
                _PledgeReportsParam.DTODATE.ToString("dd/MM/yyyy"),
                Environment.NewLine));
            ReportHeaderExcel.Append(string.Format(StaticMessage.ExcelTotalRecordCount, _PledgeReportsDatalist != null ? _PledgeReportsDatalist.Count : 0, Environment.NewLine));
            ReportHeaderExcel.Append(string.Format(StaticMessage.ExcelReportHeaderCompanyName, Data.Companies.Where(i => i.NFIRMNUMBER == _PledgeReportsParam.NFIRMNUMBER).FirstOrDefault().NDPID));

            this.PledgeReportTableView.CustomReportHeader = ReportHeaderExcel.ToString();
            this.PledgeReportTableView.ExportToExcel(true);
            return true;
        }


        /// <summary>
        /// Runs for each automatically generated column of the main grid. The four COLUMN_HEADER_
        /// fields get a numeric mask that is also used as the display format, plus the
        /// right-aligned total summary style from resources; other columns keep their defaults.
        /// </summary>
        private void dgvPledgeReport_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            GridColumn col = e.Column as GridColumn;
            if (col != null)
            {
                if (col.FieldName == "COLUMN_HEADER_1" || col.FieldName == "COLUMN_HEADER_2"
                    || col.FieldName == "COLUMN_HEADER_3" || col.FieldName == "COLUMN_HEADER_4")
                {

                    DevExpress.Xpf.Editors.Settings.TextEditSettings s = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                    s.Mask = "c5|p2";
                    s.MaskType = DevExpress.Xpf.Editors.MaskType.Numeric;
                    s.MaskUseAsDisplayFormat = true;
                    col.EditSettings = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                    col.EditSettings = s;
                    col.TotalSummaryContentStyle = this.Resources["rightAlignmentTotalSummaryStyle"] as Style;
                }
            }
        }

        #endregion Event Handlers

        #region Web services

        /// <summary>
        /// Completion handler for the pledge report call. It clears the loading flag first so the
        /// error path also releases it. On error it shows the service error and empties the main
        /// grid, which also disables Excel and Print.
        /// </summary>
        private void _MainReportSrvClient_GetPledgeReportCompleted(object sender, GetPledgeReportCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? eType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                _PledgeReportsDatalist = null;
                return;
            }

            // Clearing the columns makes the grid generate them again for the row type of the
            // newly assigned list.
            this.dgvPledgeReport.Columns.Clear();

            // The reply is a serialized ListContainer, and each mode reads its typed lists from
            // it.
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (vCurrWindowType == WindowType.External_Pledge_Transction_Report)
            {
                _PledgeReportsDatalist = container.GetSourceOfType<List<ExternalPledgeReportSC>>(0);
            }
            if (vCurrWindowType == WindowType.Internal_Pleadge_Transction_Report)
            {
                _PledgeReportsDatalist = container.GetSourceOfType<List<InternalPledgeReportSC>>(0);
            }
            // In margin mode the margin pledge list also goes to the main grid, so the button
            // state follows it. Each margin grid is rebound only when its list is non-null and
            // non-empty; otherwise the grid keeps its previous source.
            if (vCurrWindowType == WindowType.Margin_Pledge_And_Pledge_Related_Reports)
            {
                _PledgeReportsDatalist = container.GetSourceOfType<List<MarginPledgeReportSC>>(0);
                _MarginPledgeReportSC = container.GetSourceOfType<List<MarginPledgeReportSC>>(0);
                _MarginPledgeHoldReportSC = container.GetSourceOfType<List<MarginPledgeHoldReportSC>>(0);
                _MarginRePledgeHoldReportSC = container.GetSourceOfType<List<MarginRePledgeHoldReportSC>>(0);
                _MarginRePledgeDetailsReportSC = container.GetSourceOfType<List<MarginRePledgeDetailsReportSC>>(0);
                if (_MarginPledgeReportSC != null)
                {
                    if (_MarginPledgeReportSC.Count > 0)
                    {
                        dgvMarginPledgeReport.ItemsSource = _MarginPledgeReportSC;
                    }
                }
                if (_MarginPledgeHoldReportSC != null)
                {
                    if (_MarginPledgeHoldReportSC.Count > 0)
                        dgvMPledgeHoldingReport.ItemsSource = _MarginPledgeHoldReportSC;
                }
                if (_MarginRePledgeHoldReportSC != null)
                {
                    if (_MarginRePledgeHoldReportSC.Count > 0)
                        dgvrepledgeReport.ItemsSource = _MarginRePledgeHoldReportSC;
                }
                if (_MarginRePledgeDetailsReportSC != null)
                {
                    if (_MarginRePledgeDetailsReportSC.Count > 0)
                        dgvrepledgeDetReport.ItemsSource = _MarginRePledgeDetailsReportSC;

                }
                dgvMarginPledgeReport.Focus();
            }
        }

        #endregion Web services
        #region IBaseControl Members

        /// <summary>
        /// Aborts any pending call and detaches the completion handler; removing a new delegate
        /// works because delegates compare by target and method. It then drops the references to
        /// the service client, parameters and controls.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                this._MainReportSrvClient.Abort();
                this._MainReportSrvClient.GetPledgeReportCompleted -= new EventHandler<GetPledgeReportCompletedEventArgs>(_MainReportSrvClient_GetPledgeReportCompleted);
                this._MainReportSrvClient = null;
            }
            operations = null;
            _PledgeReportsParam = null;
            dpcmbDp = null;
            cbxclienthouwise = null;
            MarginPledge = null;
            MargBond = null;
            dgvPledgeReport = null;
            PledgeReportTableView = null;
            dgvMarginPledgeReport = null;
            MarginPledgeTableView = null;
            dgvMPledgeHoldingReport = null;
            MPledgeHoldingTableView = null;
            dgvrepledgeReport = null;
            repledgeTableView = null;
            dgvrepledgeDetReport = null;
            repledgeDetTableView = null;
            dtpTo = null;
            dtpFrom = null;
            MyTabControl = null;
        }
        /// <summary>
        /// Sets TabHeader from the mode and returns it; for a mode outside the three listed, it
        /// returns whatever TabHeader already held.
        /// </summary>
        public string GetTitle()
        {
            if (this.vCurrWindowType == WindowType.Internal_Pleadge_Transction_Report)
                this.TabHeader = StaticMessage.InternalPledgeReport;
            if (this.vCurrWindowType == WindowType.External_Pledge_Transction_Report)
                this.TabHeader = StaticMessage.ExternalPledgeReport;
            if (this.vCurrWindowType == WindowType.Margin_Pledge_And_Pledge_Related_Reports)
                this.TabHeader = StaticMessage.MarginPledgeReport;
            return this.TabHeader;
        }

        public Operations GetCRUDControl()
        {
            return this.operations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Connects the toolbar's Refresh, Excel and Clear actions to this control's callbacks,
        /// whose return values report whether the action went ahead.
        /// </summary>
        public void IntializeCRUD()
        {
            operations.RefreshFunc = this._btnRefresh_Click;
            operations.ExcelFunc = this._btnExcel_Click;
            operations.ClearFunc = this._btnClear_Click;
        }
        /// <summary>
        /// Focus starts on dpcmbDp when Company.IsMultiDP is true, and on the From date picker
        /// otherwise.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return this.dpcmbDp;
                else
                    return this.dtpFrom;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// The four margin-grid column handlers are empty, so those grids keep their generated
        /// columns unchanged.
        /// </summary>
        private void dgvrepledgeReport_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {

        }

        private void dgvMPledgeHoldingReport_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {

        }

        private void dgvMarginPledgeReport_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
        }

        private void dgvrepledgeDetReport_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {

        }
        #endregion
    }
}
