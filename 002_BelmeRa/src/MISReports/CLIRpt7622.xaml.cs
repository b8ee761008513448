/*
 * Shows a two-level billing frequency report whose mode comes from the window type given to the
 * constructor. With 456, the import button loads a per-frequency summary, and double-clicking a
 * summary row loads the clients for that frequency. Otherwise the import loads a client list, and
 * double-clicking a client loads its billing history. The request parameter object doubles as the
 * DataContext and carries values copied from grid rows to the report service. Both service calls
 * are asynchronous; their completed handlers fill the grids and build report headers from the
 * firm's DP id, while GetTitle switches which groups are visible for the mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using DevExpress.Xpf.Core;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.DocumentViewer;
using DevExpress.Xpf.Printing.Native;
using DevExpress.XtraPrinting.Control;
using DevExpress.Xpf.Core.Native;
using DevExpress.XtraPrinting;
using System.Windows.Markup;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.MISReportRef;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for CLIRpt7622.xaml
    /// </summary>
    public partial class ClientBillingFrequencyDetails : BaseControl, IBaseControl, IComponentConnector
    {
        #region Intialization
        /// <summary>
        /// Selects the report mode; only the int values 456 and 457 are tested, and any value other
        /// than 456 takes the client and history path in the handlers.
        /// </summary>
        WindowType CurrWindowType;
        MISReportSrvClient _MISReportSrvClient;
        /// <summary>
        /// Holds the last first-level summary list shown in dgvBillingSummary.
        /// </summary>
        List<ClientBillingFrequencySC> _ListBillingFreqSummary;
        /// <summary>
        /// Holds the latest details result; the client list load and both drill-down results
        /// overwrite this same field.
        /// </summary>
        List<ClientBillingFrequencyDetailsSC> _ListClientBillingFreqDetails;
        public ClientBillingFrequencyDetails(WindowType vCurrWindowType)
        {
            InitializeComponent();
            CurrWindowType = vCurrWindowType;
            // Seeds the request with the current firm, which the completed handlers also use to
            // look up the DP id for report headers.
            _ClientBillingFrqParam = new ClientBillingFrqParam() { NFIRMNUMBER = Company.CurrentFirmNumber };
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
        }
        /// <summary>
        /// This and the next property both read and write DataContext, so setting one replaces the
        /// other and the other's getter then returns null; the request parameters exist only while
        /// DataContext holds a ClientBillingFrqParam.
        /// </summary>
        public ClientBillingFrqParam _ClientBillingFrqParam
        {
            get { return this.DataContext as ClientBillingFrqParam; }
            set { this.DataContext = value; }
        }
        public ClientBillingFrequencyDetailsSC _ClientBillingFrequencyDetailsSC
        {
            get { return this.DataContext as ClientBillingFrequencyDetailsSC; }
            set { this.DataContext = value; }
        }
        #endregion
        #region Events
        /// <summary>
        /// Starts the first-level load; for window types other than 456 and 457 no request is sent.
        /// </summary>
        private void butImport_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsLoading = true;
            if ((int)CurrWindowType == 456 || (int)CurrWindowType == 457)
            {
                // The completed handler checks the window type again to decide which grid receives
                // the result.
                _MISReportSrvClient.GetBillingFrqSummaryCompleted += new EventHandler<GetBillingFrqSummaryCompletedEventArgs>(_MISReportSrvClient_GetBillingFrqSummaryCompleted);
                _MISReportSrvClient.GetBillingFrqSummaryAsync(_ClientBillingFrqParam, CurrWindowType, null);
            }

        }

        /// <summary>
        /// Drills down from the selected row; both modes make the same details service call with
        /// the window type passed along, and the request carries either the billing frequency or
        /// the client id.
        /// </summary>
        private void DgvBillingSummary_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if ((int)CurrWindowType == 456)
            {
                IsLoading = true;
                ClientBillingFrequencySC _mdlClientBillingFreqSummary = dgvBillingSummary.CurrentItem as ClientBillingFrequencySC;
                // Stores the chosen frequency in the shared request object, where it stays until
                // another row replaces it.
                _ClientBillingFrqParam.NBILLINGFREQUENCY = _mdlClientBillingFreqSummary.NBILLINGFREQUENCY;
                _MISReportSrvClient.GetBilllingfreqDetailsCompleted += new EventHandler<GetBilllingfreqDetailsCompletedEventArgs>(_MISReportSrvClient_GetBillingFreqDetailsCompleted);
                _MISReportSrvClient.GetBilllingfreqDetailsAsync(_ClientBillingFrqParam, CurrWindowType, null);
                // The group header is set at once from the row, before the details arrive.
                BillingFrqDetailsGroup.Header = "BILLING DETAILS: " + _mdlClientBillingFreqSummary.CBILLINGDESCRIPTION;
            }
            else
            {
                ClientBillingFrequencyDetailsSC _mdlClientBillingFreqDetails = dgvClientDetails.CurrentItem as ClientBillingFrequencyDetailsSC;
                // Stores the chosen client id in the shared request object for the history
                // request.
                _ClientBillingFrqParam.CCLIENTBOID = _mdlClientBillingFreqDetails.CCLIENTBOID;
                _MISReportSrvClient.GetBilllingfreqDetailsCompleted += new EventHandler<GetBilllingfreqDetailsCompletedEventArgs>(_MISReportSrvClient_GetBillingFreqDetailsCompleted);
                _MISReportSrvClient.GetBilllingfreqDetailsAsync(_ClientBillingFrqParam, CurrWindowType, null);
                BillInvHistoryGroup.Header = "BILLING HISTORY: " + _mdlClientBillingFreqDetails.CBILLINGDESCRIPTION;
            }

        }
        #endregion


        #region WCF Events
        /// <summary>
        /// Handles the first-level result: the payload is decompressed into a ListContainer, and
        /// its first source is read as the typed list for the current mode.
        /// </summary>
        void _MISReportSrvClient_GetBillingFrqSummaryCompleted(object sender, GetBillingFrqSummaryCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                if ((int)CurrWindowType == 456)
                {
                    ListContainer _ssContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                    _ListBillingFreqSummary = _ssContainer.GetSourceOfType<List<ClientBillingFrequencySC>>(0);
                    dgvBillingSummary.ItemsSource = _ListBillingFreqSummary;
                    // The DP id comes from the first company whose firm number matches the
                    // request's, giving a header such as "DP Id: " followed by that id and a line
                    // break.
                    IEnumerable<Model.CompanySC> collCompanies = from item in Data.Companies where item.NFIRMNUMBER == _ClientBillingFrqParam.NFIRMNUMBER select item;
                    string _HeaderText = string.Empty;
                    StringBuilder _sbHeaderText = new StringBuilder();
                    _sbHeaderText = _sbHeaderText.Append(string.Format("DP Id: {0}{1}", collCompanies.FirstOrDefault().NDPID, Environment.NewLine));
                    // CustomReportHeader is the text printed above this grid's report.
                    BillingFrqListingGrid.CustomReportHeader = _sbHeaderText.ToString();
                }
                else
                {
                    ListContainer _ssContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                    _ListClientBillingFreqDetails = _ssContainer.GetSourceOfType<List<ClientBillingFrequencyDetailsSC>>(0);
                    dgvClientDetails.ItemsSource = _ListClientBillingFreqDetails;
                    IEnumerable<Model.CompanySC> collCompanies = from item in Data.Companies where item.NFIRMNUMBER == _ClientBillingFrqParam.NFIRMNUMBER select item;
                    StringBuilder _sbHeaderText = new StringBuilder();
                    // Unlike the summary header, no line break is appended here, so the header is
                    // the single DP id line.
                    _sbHeaderText.Append(string.Format("DP Id: {0}", collCompanies.FirstOrDefault().NDPID));
                    ClientDetailsGrid.CustomReportHeader = _sbHeaderText.ToString();
                }
            }
            else
            {
                // On a service error the grids keep whatever data they showed before.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }
        /// <summary>
        /// Handles the drill-down result; the description in the header is read from the grid's
        /// current row when the result arrives, so it reflects the row selected at that moment.
        /// </summary>
        void _MISReportSrvClient_GetBillingFreqDetailsCompleted(object sender, GetBilllingfreqDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                if ((int)CurrWindowType == 456)
                {
                    ListContainer _ssContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                    _ListClientBillingFreqDetails = _ssContainer.GetSourceOfType<List<ClientBillingFrequencyDetailsSC>>(0);
                    ClientBillingFrequencySC _mdlClientBillingFrqSummary = dgvBillingSummary.CurrentItem as ClientBillingFrequencySC;
                    dgvBillingDetails.ItemsSource = _ListClientBillingFreqDetails;
                    string _HeaderText = string.Empty;
                    StringBuilder _sbHeaderText = new StringBuilder();
                    IEnumerable<Model.CompanySC> collCompanies = from item in Data.Companies where item.NFIRMNUMBER == _ClientBillingFrqParam.NFIRMNUMBER select item;
                    _sbHeaderText.Append(string.Format("DP Id: {0}{1}", collCompanies.FirstOrDefault().NDPID, Environment.NewLine));
                    // The header becomes two lines: the DP id line, then "DETAILS OF: " plus the
                    // frequency description.
                    _sbHeaderText.Append(string.Format("DETAILS OF: " + _mdlClientBillingFrqSummary.CBILLINGDESCRIPTION));
                    BillingFreqDetailsGrid.CustomReportHeader = _sbHeaderText.ToString();
                }
                else
                {
                    ListContainer _ssContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                    _ListClientBillingFreqDetails = _ssContainer.GetSourceOfType<List<ClientBillingFrequencyDetailsSC>>(0);

                    ClientBillingFrequencyDetailsSC _mdlClientBillingFreqDetails = dgvClientDetails.CurrentItem as ClientBillingFrequencyDetailsSC;
                    // History goes to its own grid while the client list stays bound in
                    // dgvClientDetails, although both lists were stored in the same field.
                    dgvHistory.ItemsSource = _ListClientBillingFreqDetails;
                    string _HeaderText = string.Empty;
                    StringBuilder _sbHeaderText = new StringBuilder();
                    IEnumerable<Model.CompanySC> collCompanies = from item in Data.Companies where item.NFIRMNUMBER == _ClientBillingFrqParam.NFIRMNUMBER select item;
                    _sbHeaderText.Append(string.Format("DP Id: {0}{1}", collCompanies.FirstOrDefault().NDPID, Environment.NewLine));
                    // Second header line: "BILLING HISTORY OF: " plus the selected client's
                    // billing description.
                    _sbHeaderText.Append(string.Format("BILLING HISTORY OF: " + _mdlClientBillingFreqDetails.CBILLINGDESCRIPTION));
                    BillInvHistoryGrid.CustomReportHeader = _sbHeaderText.ToString();
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }


        }

        /// <summary>
        /// Releases the control: both service handlers are detached before the client reference is
        /// dropped, and DataContext is cleared through the parameter property. Removing a newly
        /// built delegate works because delegate equality compares the target and the method.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.GetBillingFrqSummaryCompleted -= new EventHandler<GetBillingFrqSummaryCompletedEventArgs>(this._MISReportSrvClient_GetBillingFrqSummaryCompleted);
                _MISReportSrvClient.GetBilllingfreqDetailsCompleted -= new EventHandler<GetBilllingfreqDetailsCompletedEventArgs>(this._MISReportSrvClient_GetBillingFreqDetailsCompleted);
                _MISReportSrvClient = null;
            }
            _ClientBillingFrqParam = null;
            // Drops references to the named layout groups and grids.
            BillingFrqDetailsGroup = null;
            BillingFreqListingGridGroup = null;
            cmbDP = null;
            BillingFreqDetailsGrid = null;
            dgvBillingDetails = null;
            BillingFrqListingGrid = null;
            dgvHistory = null;
            BillInvHistoryGrid = null;
            ClientDetailsGrid = null;
            BillInvHistoryGroup = null;
            ClientDetailsGroup = null;
            dgvBillingSummary = null;
            dgvClientDetails = null;
            BillingFreqParamsGroup = null;
            BillingFreqLayoutControl = null;
            butImport = null;
        }
        #endregion

        #region IBaseWindowControl Members

        /// <summary>
        /// Besides returning the title, sets the layout for the mode: the summary and frequency
        /// details groups for 456; otherwise the client and history groups, with the parameter
        /// group renamed.
        /// </summary>
        public string GetTitle()
        {
            if ((int)CurrWindowType == 456)
            {
                BillingFrqDetailsGroup.Visibility = System.Windows.Visibility.Visible;
                BillingFreqListingGridGroup.Visibility = System.Windows.Visibility.Visible;
                BillInvHistoryGroup.Visibility = System.Windows.Visibility.Collapsed;
                ClientDetailsGroup.Visibility = System.Windows.Visibility.Collapsed;
                return "CLIENT FREQ";
            }
            else
            {
                BillingFreqParamsGroup.Header = "BILLING FREQ HIST";
                BillingFrqDetailsGroup.Visibility = System.Windows.Visibility.Collapsed;
                BillingFreqListingGridGroup.Visibility = System.Windows.Visibility.Collapsed;
                BillInvHistoryGroup.Visibility = System.Windows.Visibility.Visible;
                ClientDetailsGroup.Visibility = System.Windows.Visibility.Visible;
                return "CLIENT FREQ HIST";
            }

        }
        /// <summary>
        /// The remaining members supply no CRUD, backstage, default focus or Excel parameters for
        /// this report.
        /// </summary>
        public Operations GetCRUDControl()
        { return null; }
        public MyBackStage GetBackStageControl()
        { return null; }
        public void IntializeCRUD()
        { }
        public Control DefaultFocusableControl
        { get { return null; } }
        public object GetExcelParameters()
        { return null; }
        #endregion
    }
}
