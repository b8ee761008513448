/*
 * A report screen that fetches client and product-status lists from services when it is built,
 * then sends a filter held in its parameter object to the MIS report service and binds the
 * returned rows to a grid. The parameter object is the control's DataContext, so the bound fields
 * and this code share one instance. Each service request attaches its completed handler just
 * before the async call, and the handler detaches itself, so each response is handled once. A
 * "show all" checkbox switches between filtering by selected product statuses and filtering by one
 * typed BOID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AppControls;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.HelpersRef;
using BelmeRa.Model.MISReports;
using BelmeRa.MainReportRef;
using BelmeRa.MISReportRef;
using DevExpress.Xpf.Grid;


namespace BelmeRa.MISReports
{
    public partial class DPC2Report : BaseControl, IBaseControl
    {
        #region Constructors

        /// <summary>
        /// Assigns a fresh parameter object with the company start date, today and the current firm
        /// number as defaults, and keeps Show disabled until a filter mode turns it on.
        /// InitializeComponent must run first because the later lines touch named controls, and the
        /// proxies must exist before the client and status requests start.
        /// </summary>
        public DPC2Report(DPC2ReportParamSC vDPC2ReportParamSC, ref  string vFilename)
        {
            InitializeComponent();
            DPC2ReportParamSC = new DPC2ReportParamSC();
            crudctl.SetEnable(ButtonType.Show, false);
            DPC2ReportParamSC.DFROMDATE = Company.Current.DSTARTDATE;
            DPC2ReportParamSC.DTODATE = Convert.ToDateTime(DateTime.Today);
            DPC2ReportParamSC.NFIRMNUMBER = Company.CurrentFirmNumber;
            propProxy = ServiceFactory.GetMastersSrvClient();
            helpersProxy = ServiceFactory.GetHelpersSrvClient();
            proxy = ServiceFactory.GetMISReportSrvClient();
            GetClientData();
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            _MISReportSrvClient_GetCutomerStatusDataAsync();
            cboCmbSchemeType.IsEnabled = false;        

            Loaded += DPC2Report_Loaded;
        }



        #endregion  Constructors


        #region Properties
        private HelpersSrvClient helpersProxy;
        private MainReportSrvClient mainReportProxy;
        private MISReportSrvClient proxy;
        private BelmeRa.MastersRef.MastersSrvClient propProxy;
        /// <summary>
        /// Only the clients whose DP status is "Active"; it stays null until the client list
        /// arrives, and TxtBoid_SearchClicked checks for that.
        /// </summary>
        private List<ClientDetailsSC> cmbclientdetails;
        List<ClientDetailsSC> clientDetails = new List<ClientDetailsSC>();     
        List<DPC2ReportSC> sourceDPC2ReportSC = new List<DPC2ReportSC>();        
        private List<ComboBoxData> cmbcustomerstatus = new List<ComboBoxData>();

        /// <summary>
        /// Reads and writes the control's DataContext; the getter gives null if the DataContext
        /// holds any other type.
        /// </summary>
        public DPC2ReportParamSC DPC2ReportParamSC
        {
            get { return base.DataContext as DPC2ReportParamSC; }
            set { base.DataContext = value; }
        }
        #endregion Properties

        /// <summary>
        /// Switches the checkbox on after load, so the screen opens in status-filter mode.
        /// </summary>
        private void DPC2Report_Loaded(object sender, RoutedEventArgs args)
        {
            chkShowAll.IsChecked = true;
        }
        void _MISReportSrvClient_GetCutomerStatusDataAsync()
        {
            proxy.GetCutomerStatusDataCompleted += new System.EventHandler<BelmeRa.MISReportRef.GetCutomerStatusDataCompletedEventArgs>(_MISReportSrvClient_GetCutomerStatusDataCompleted);
            proxy.GetCutomerStatusDataAsync(null);
        }
        void _MISReportSrvClient_GetCutomerStatusDataCompleted(object sender, GetCutomerStatusDataCompletedEventArgs e)
        {
            // Removing a new delegate instance still works, because delegates compare equal when
            // their target and method match.
            proxy.GetCutomerStatusDataCompleted -= new System.EventHandler<BelmeRa.MISReportRef.GetCutomerStatusDataCompletedEventArgs>(_MISReportSrvClient_GetCutomerStatusDataCompleted);
            if (e.Error != null) { ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            ListContainer clientlist = Decompressor.DeSerialize<ListContainer>(e.Result);
            cmbcustomerstatus = clientlist.GetSourceOfType<BelmeRa.Model.ComboBoxSource>(0).ToList();
            cboCmbSchemeType.ItemsSource = clientlist.GetSourceOfType<BelmeRa.Model.ComboBoxSource>(0);

        }
        #region IBaseControl Members

        /// <summary>
        /// Returns true on every path, including when no status is selected; the report itself
        /// arrives later in _MISReportSrvClient_GetDataForDPC2ReportCompleted, which clears
        /// IsLoading.
        /// </summary>
        private bool Refresh()
        {
            base.IsLoading = true;
            DPC2ReportParamSC.UDSClients = string.Empty;

            if (chkShowAll.IsChecked == true)
            {
               
                if (cboCmbSchemeType.SelectedItems.Count > 0)
                {
                    // Resetting to null lets the first appended value skip the leading comma.
                    DPC2ReportParamSC.ccustomerproductno = null;
                    foreach (ComboBoxData status in cboCmbSchemeType.SelectedItems)
                    {

                        // Each value is quoted and has single quotes doubled. For example,
                        // selecting "CDSL" then "ABC" gives 'CDSL','Transfer From NSDL','ABC'.
                        DPC2ReportParamSC.ccustomerproductno = DPC2ReportParamSC.ccustomerproductno + (DPC2ReportParamSC.ccustomerproductno == null ? "" : ",") + "\'" + status.CValueMember.ToString().Trim().Replace("'", "''") +  "\'" ;                        
                        // Selecting CDSL also adds the "Transfer From NSDL" status, and selecting
                        // NSDL adds "Transfer From CDSL", so the report includes transfers into
                        // the chosen depository.
                        if (status.CValueMember.ToString().Trim() == "CDSL") 
                        {
                           DPC2ReportParamSC.ccustomerproductno = DPC2ReportParamSC.ccustomerproductno + (DPC2ReportParamSC.ccustomerproductno == null ? "" : ",") + "\'" + "Transfer From NSDL" + "\'"; ;
                        }

                        if (status.CValueMember.ToString().Trim() == "NSDL")
                        {
                            DPC2ReportParamSC.ccustomerproductno = DPC2ReportParamSC.ccustomerproductno + (DPC2ReportParamSC.ccustomerproductno == null ? "" : ",") + "\'" + "Transfer From CDSL" + "\'"; ;
                        }
                    }
                    proxy.GetDataForDPC2ReportCompleted += new EventHandler<GetDataForDPC2ReportCompletedEventArgs>(_MISReportSrvClient_GetDataForDPC2ReportCompleted);
                    proxy.GetDataForDPC2ReportAsync(DPC2ReportParamSC);
                }
                else
                {
                    // With no status selected, no request is sent and the user is told to pick
                    // one.
                    base.IsLoading = false;
                    base.ShowInformation("Please select product status");
                    return true;
                }
               
            }            
            else
            {
                base.IsLoading = true;
                DPC2ReportParamSC.UDSClients = string.Empty;
                // With an empty box, UDSClients stays empty and the request is still sent;
                // otherwise it holds one quoted BOID with inner quotes doubled.
                if (!string.IsNullOrWhiteSpace(txtBoid.Text))      // BOID
                {
                    DPC2ReportParamSC.UDSClients = string.Format("'{0}'", txtBoid.Text.Replace("'", "''"));
                }

                proxy.GetDataForDPC2ReportCompleted += new EventHandler<GetDataForDPC2ReportCompletedEventArgs>(_MISReportSrvClient_GetDataForDPC2ReportCompleted);
                proxy.GetDataForDPC2ReportAsync(DPC2ReportParamSC);
            }
            return true;
        }


        /// <summary>
        /// Empties only the grid and the client text box; the parameter object keeps its dates and
        /// filters.
        /// </summary>
        private bool Clear()
        {
            grdGridclientdetails.ItemsSource = null;
            txtClient.Text = string.Empty;
            return true;
        }



        #endregion IBaseControl Members

        #region Methods

        public void GetClientData()
        {
            // IsLoading is cleared in _HelpersSrvClient_GetClientListCompleted, whether the call
            // fails or succeeds.
            base.IsLoading = true;
            helpersProxy.GetClientListCompleted += new EventHandler<GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
            helpersProxy.GetClientListAsync(Company.CurrentFirmNumber, "", true);
        }

        /// <summary>
        /// Opens the search panel over the given list; the two-column layout is applied only when
        /// searching by CCLIENTNAME, so the BOID search from TxtBoid_SearchClicked uses the panel's
        /// own columns.
        /// </summary>
        private void SetDefaultSelection(System.Collections.IList lstSource, String propertyName)
        {
            SearchPanel.Initialize(lstSource, propertyName);
            if (propertyName == "CCLIENTNAME")
            {
                SearchPanel.SetColumnNames(new string[] { "CCLIENTBOID", "CLIENTNAME" });
            }
            SearchPanel.ShowSearchPanel();
        }

        #endregion Methods

        #region SC EVENTS

        void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            helpersProxy.GetClientListCompleted -= _HelpersSrvClient_GetClientListCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // On error, both client lists keep their previous contents, so cmbclientdetails
                // stays null on a first failure and the BOID search never opens.
                clientDetails = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                cmbclientdetails = clientDetails.Where(x=>x.CDPSTATUSDESCRIPTION == "Active").ToList();
            }

            base.IsLoading = false;
        }

        void _MISReportSrvClient_GetDataForDPC2ReportCompleted(object sender, GetDataForDPC2ReportCompletedEventArgs e)
        {
            proxy.GetDataForDPC2ReportCompleted -= _MISReportSrvClient_GetDataForDPC2ReportCompleted;

            if (e.Error != null) { ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); }
            else
            {
                ListContainer Results = Decompressor.DeSerialize<ListContainer>(e.Result);
                sourceDPC2ReportSC = Results.GetSourceOfType<List<DPC2ReportSC>>(0);

                // An empty or missing result clears the grid rather than leaving the previous
                // report on screen.
                if (sourceDPC2ReportSC != null && sourceDPC2ReportSC.Count > 0)
                {
                    grdGridclientdetails.ItemsSource = sourceDPC2ReportSC;
                }
                else
                {
                    grdGridclientdetails.ItemsSource = null;
                }


            }

            base.IsLoading = false;
        }

        /// <summary>
        /// The cast relies on the panel holding ClientDetailsSC items, which holds because only
        /// cmbclientdetails is passed to it.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                ClientDetailsSC selectedClientinfo = (ClientDetailsSC)e.GridSelectedItem;
                DPC2ReportParamSC.CCLIENTBOID = selectedClientinfo.CCLIENTBOID;
                DPC2ReportParamSC.CCLIENTNAME = selectedClientinfo.CCLIENTNAME;
            }
        }

        #endregion SC EVENTS


        #region ButtonEvents

        /// <summary>
        /// Show is enabled only once an active-client list exists to search, so the BOID mode
        /// cannot run before the client data has loaded.
        /// </summary>
        private void TxtBoid_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (cmbclientdetails != null && cmbclientdetails.Count > 0)
            {
                crudctl.SetEnable(ButtonType.Show, true);
                SetDefaultSelection(cmbclientdetails, "CCLIENTBOID");
            }
        }

        #region IBaseControl Members

        public string GetTitle()
        {
            return "DPC2 Report";
        }

        public Operations GetCRUDControl()
        {
            return crudctl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Binds the CRUD control's refresh and clear actions to this screen; until this runs,
        /// those buttons do nothing here.
        /// </summary>
        public void IntializeCRUD()
        {
            crudctl.RefreshFunc = Refresh;
            crudctl.ClearFunc = Clear;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

       

        #endregion IBaseControl Members


        public object GetExcelParameters()
        {
            return null;
        }
        public void Dispose()
        {
        }

        #endregion ButtonEvents

        #region EventsHandler
        /// <summary>
        /// Checked: the BOID and client boxes are cleared and disabled, and the status picker and
        /// status column are enabled. Unchecked: the picker is disabled and its selection cleared,
        /// the column hidden, and Show disabled until a client is found through the BOID search.
        /// </summary>
        private void ChkShowAllFatca_Checked(object sender, RoutedEventArgs e)
        {
            if (chkShowAll.IsChecked == true)
            {
                txtBoid.IsEnabled = false;
                crudctl.SetEnable(ButtonType.Show, true);
                txtBoid.Text = string.Empty;
                txtClient.Text = string.Empty;
                cboCmbSchemeType.IsEnabled = true;
                
                colcCustomerStatus.Visible = true;
            }
            else
            {
                txtBoid.IsEnabled = true;
                crudctl.SetEnable(ButtonType.Show, false);              
                cboCmbSchemeType.IsEnabled=false;
                cboCmbSchemeType.Clear();
                colcCustomerStatus.Visible = false;
            }
        }

        #endregion EventsHandler
    }
}
