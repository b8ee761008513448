/*
 * Runs a category-wise holding report screen that talks to the main report service only through
 * asynchronous calls and their Completed events. The constructor asks for category types and
 * holding types, and the one-time handlers fill grdCategoryType and cbxToBeHeld. Refresh takes the
 * selected categories and hold types and puts them into the DataContext parameter object. It then
 * calls either the detail or the summary service method, and the matching handler shows one grid,
 * hides the other and unlocks the criteria. A client search fetches the client list once, keeps it
 * in ClientDetails.ActualClients and filters that copy on each later search.
 */
using DevExpress.Xpf.LayoutControl;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Threading;
using AppControls;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Report.Type
{
    public partial class CategoryHoldingReportScreen : IBaseControl
    {
        /// <summary>
        /// One service client serves the whole lifetime of the screen; its handlers are attached in
        /// the constructor, and Dispose aborts the client and detaches them.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// The parameter object is the DataContext itself, so XAML bindings and Refresh work on the
        /// same instance; the as-cast yields null whenever DataContext holds anything else,
        /// including after Dispose.
        /// </summary>
        private CategoryWiseHoldingParamSC ReportData
        {
            get
            {
                return DataContext as CategoryWiseHoldingParamSC;
            }
            set
            {
                DataContext = value;
            }

        }
        /// <summary>
        /// These three properties read and write the grid ItemsSource directly, so assigning one
        /// rebinds its grid; a getter returns null if the grid holds a source of a different type.
        /// </summary>
        ObservableCollection<CategoryWiseHoldingDtlsSC> lstCategoryWiseHoldingDtlsSC
        {
            get { return grdHoldingDetails.ItemsSource as ObservableCollection<CategoryWiseHoldingDtlsSC>; }
            set { grdHoldingDetails.ItemsSource = value; }
        }
        ObservableCollection<CategoryWiseHoldingSC> lstCategoryWiseHoldingSC
        {
            get { return grdCategoryType.ItemsSource as ObservableCollection<CategoryWiseHoldingSC>; }
            set { grdCategoryType.ItemsSource = value; }
        }
        ObservableCollection<CategoryWiseHoldingSummSC> lstCategoryWiseHoldingSummSC
        {
            get { return grdHoldingSummary.ItemsSource as ObservableCollection<CategoryWiseHoldingSummSC>; }
            set { grdHoldingSummary.ItemsSource = value; }
        }
        /// <summary>
        /// Holds the last client list handed to ClientDetails.PopulateAll.
        /// </summary>
        List<SelectedClientSC> _FilteredClients;
        public List<SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { _FilteredClients = value; }
        }
        /// <summary>
        /// Handlers are attached before GetCategoryType and GetHoldingType send their requests, so
        /// both replies are caught; Export stays disabled until a client search or a detail report
        /// succeeds.
        /// </summary>
        public CategoryHoldingReportScreen()
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetDataForCatagorywiseHoldingCompleted += new EventHandler<GetDataForCatagorywiseHoldingCompletedEventArgs>(_MainReportSrvClient_GetDataForCatagorywiseHoldingCompleted);
            _MainReportSrvClient.GetDataForCatagorywiseHoldingSummaryCompleted += new EventHandler<GetDataForCatagorywiseHoldingSummaryCompletedEventArgs>(_MainReportSrvClient_GetDataForCatagorywiseHoldingSummaryCompleted);
            _MainReportSrvClient.GetCatagoryTypeDetailsCompleted += new EventHandler<GetCatagoryTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetCatagoryTypeDetailsCompleted);
            _MainReportSrvClient.GetBoHoldingSingleCompleted += new EventHandler<GetBoHoldingSingleCompletedEventArgs>(MainReport_GetBoHoldingSingleCompleted);
            _MainReportSrvClient.GetHoldingTypeDetailsCompleted += new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);
            // The holding date defaults to the company start date and the closing date to the
            // current time; values are shown unless the checkbox is cleared.
            ReportData = new CategoryWiseHoldingParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, DHOLDINGDATE = Company.Current.DSTARTDATE, DCLOSINGDATE = DateTime.Now, SHOWVALUE = true };
            crudOperations.SetEnable(ButtonType.Export, false);
            GetCategoryType();
            GetHoldingType();
            this.Loaded += new RoutedEventHandler(Imports_Loaded);
            chkShowValue.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkShowValue_EditValueChanged);            
        }
        /// <summary>
        /// Both the value and rate columns follow the checkbox; a null NewValue leaves their
        /// visibility unchanged.
        /// </summary>
        void chkShowValue_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                gdcValue.Visible = gdcRate.Visible = Convert.ToBoolean(e.NewValue);
            }
        }
        /// <summary>
        /// Both lookup calls set IsLoading to true, and whichever reply comes first sets it back to
        /// false, even if the other is still pending.
        /// </summary>
        void GetCategoryType()
        {
            IsLoading = true;
            _MainReportSrvClient.GetCatagoryTypeDetailsAsync(null);
        }
        void GetHoldingType()
        {
            IsLoading = true;
            _MainReportSrvClient.GetHoldingTypeDetailsAsync(null);
        }
        /// <summary>
        /// Called with false while a report request runs and with true from the completion handlers
        /// and Clear, so the criteria can't be edited mid-request.
        /// </summary>
        void ToggleView(bool IsShowCriteria)
        {
            MyControlManager.IsEnabled(this, FormKeys.PARAMETER, IsShowCriteria);
            ClientDetails.DisableClients(IsShowCriteria);
            cboDP.IsEnabled = IsShowCriteria;
            chkOpen.IsEnabled = IsShowCriteria;
            chkShowValue.IsEnabled = IsShowCriteria;
            dtpFrom.IsEnabled = IsShowCriteria;
            dtpTo.IsEnabled = IsShowCriteria;
        }
        /// <summary>
        /// Skips clearing while ReportData is null, as can happen after Dispose; unlike
        /// DpDetailsChanged, it keeps the cached client list.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (ReportData != null)
            {
                ClientDetails.ClearAll();
            }
        }
        /// <summary>
        /// Any change of these checkboxes ticks IsWithId on the client control.
        /// </summary>
        void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {
            ClientDetails.IsWithId.IsChecked = true;
        }
        /// <summary>
        /// Dropping ActualClients makes the next search call the service again instead of reusing
        /// clients of the previous depository.
        /// </summary>
        void DpDetailsChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            ClientDetails.ClearAll();
            ClientDetails.ActualClients = null;
        }
        void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetHoldingListing(((MySimpleSearchEdit)sender).Name);
        }
        /// <summary>
        /// Firm number and DPID are copied from cboDP first, because both the service call and the
        /// local filter read them from ReportData.
        /// </summary>
        void GetHoldingListing(string strEditName)
        {
            ReportData.NFIRMNUMBER = cboDP.SelectedFirmNumber;
            ReportData.NDPID = cboDP.SelectedDPID;
            if (ClientDetails.ActualClients == null)
            {
                IsLoading = true;
                // The handler expects the edit name back in e.UserState and passes it on to
                // GetSingleClientIDFromDashboard.
                _MainReportSrvClient.GetBoHoldingSingleAsync(ReportData.DHOLDINGDATE.GetString(), FormKeys.HOLDING_FORM, ReportData.NFIRMNUMBER, ModuleHelper.IsBranchLogin, User.Current.LoginName, Company.Current.CFINANCIALYEAR, strEditName);
            }
            else
            {
                GetSingleClientIDFromDashboard(strEditName);
            }
        }
        /// <summary>
        /// When both ALPHA and CODE are set, the CODE sort runs last and wins; either sort reorders
        /// the cached ActualClients itself.
        /// </summary>
        void GetSingleClientIDFromDashboard(string pEditName)
        {
            if (ReportData.ALPHA)
            {
                ClientDetails.ActualClients = ClientDetails.ActualClients.OrderBy(x => x.cClientName).ToList();
            }
            if (ReportData.CODE)
            {
                ClientDetails.ActualClients = ClientDetails.ActualClients.OrderBy(x => x.cClientBoId).ToList();
            }
            // Keeps only clients of the selected firm whose cNoHolding equals the NO display text;
            // ToList never returns null, so an empty result shows the message and populates
            // nothing.
            FilteredClients = ClientDetails.ActualClients.Where(x => x.nFirmnumber == ReportData.NFIRMNUMBER).ToList();
            FilteredClients = FilteredClients.Where(x => x.cNoHolding == YesNo.NO.DisplayText).ToList();
            if (FilteredClients != null)
            {
                if (FilteredClients.Count == 0)
                {
                    ShowInformation("There in no Client with Holding");
                    return;
                }
            }
            // Every kept client gets Metadata set to false. The list given to PopulateAll is then
            // always sorted by cClientBoId, whatever ALPHA or CODE chose.
            FilteredClients = FilteredClients.Select(x => { x.Metadata = false; return x; }).ToList();
            FilteredClients = FilteredClients.OrderBy(x => x.cClientBoId).ToList();
            ClientDetails.PopulateAll<SelectedClientSC>(FilteredClients, pEditName);
        }
        /// <summary>
        /// Returns false without calling the service when no category row is selected; on true the
        /// request is in flight and the criteria are locked.
        /// </summary>
        private bool Refresh()
        {
            string selectedProductNo = string.Empty;
            IList<CategoryWiseHoldingSC> lstCategoryWiseHoldingSC = tvCategoryType.GetSelectedRows<CategoryWiseHoldingSC>();
            // Each product number is trimmed, padded right to five characters and joined with "|";
            // for "12" and "ABC" this gives "12   |ABC  ", and longer values stay as they are.
            selectedProductNo = string.Join("|", lstCategoryWiseHoldingSC.Select(x => string.Format("{0}", x.CCUSTOMERPRODUCTNO.Trim().PadRight(5, ' '))));
            if (string.IsNullOrWhiteSpace(selectedProductNo))
            {
                ShowInformation("Please select atleast One Category Type.");
                return false;
            }
            ReportData.CCUSTOMERPRODUCTNO = selectedProductNo;
            ReportData.HoldType = null;
            ReportData.HoldTypeDesc = string.Empty;
            // Builds HoldType from value members and HoldTypeDesc from display members, both
            // joined by "|". For items A (value 1) and B (value 2) the result is "1|2" and
            // "(A|B)". On reaching the ALL item it sets HoldType to ALL, empties the description
            // and stops.
            foreach (ComboBoxData item in cbxToBeHeld.SelectedItems)
            {
                ReportData.HoldTypeDesc = string.IsNullOrWhiteSpace(ReportData.HoldTypeDesc) ? item.DisplayMember : ReportData.HoldTypeDesc + "|" + item.DisplayMember;
                if (item.DisplayMember.ToString() == HoldingTypeDesc.ALL)
                {
                    ReportData.HoldType = HoldingType.ALL;
                    ReportData.HoldTypeDesc = string.Empty;
                    break;
                }
                ReportData.HoldType = ReportData.HoldType == null ? item.CValueMember : ReportData.HoldType + "|" + item.CValueMember;
            }
            // The parentheses are added even after the ALL branch, so that case ends as "()".
            ReportData.HoldTypeDesc = "(" + ReportData.HoldTypeDesc + ")";
            // With nothing selected, the first item is selected and the request goes out as ALL
            // with an empty description.
            if (cbxToBeHeld.SelectedItems.Count == 0)
            {
                cbxToBeHeld.SelectedIndex = 0;
                ReportData.HoldType = HoldingType.ALL;
                ReportData.HoldTypeDesc = string.Empty;
            }

            // An unchecked or indeterminate checkbox sends SHOWVALUE as false.
            if (chkShowValue.IsChecked == true)
            {
                ReportData.SHOWVALUE = true;
            }
            else
            {
                ReportData.SHOWVALUE = false;
            }
            IsLoading = true;
            // Only an explicit false on chkOpen requests the detail data; checked or null requests
            // the summary.
            if (chkOpen.IsChecked == false)
            {
                _MainReportSrvClient.GetDataForCatagorywiseHoldingAsync(ReportData);
            }
            else
            {
                _MainReportSrvClient.GetDataForCatagorywiseHoldingSummaryAsync(ReportData);
            }
            ToggleView(false);
            return true;
        }
        /// <summary>
        /// Builds a three-line header from the from-date, description and code in ReportData and
        /// the DPID of the company matching NFIRMNUMBER; only the detail grid view is exported.
        /// </summary>
        private bool Export()
        {
            String mySelectedCategoryType = String.Empty;
            String myFilterCategory = String.Empty;
            mySelectedCategoryType = HoldingTypeDesc.CATEGORY;
            myFilterCategory = "Catagory Wise Holding";

            StringBuilder sb = new StringBuilder();
            sb.Append(String.Format("({0} Maintained On - {1}){2}", mySelectedCategoryType, ReportData.DFROMDATE.ToString("dd/MM/yyyy"), System.Environment.NewLine));
            sb.Append(String.Format("{0}   [ {1} ] {2} [ {3} ]{4}", myFilterCategory, ReportData.CFROMDESC, myFilterCategory, ReportData.CFROMCODE, System.Environment.NewLine));
            sb.Append(String.Format("Report As A Percentage Of Total Holdings In DP - '{0}'", Data.Companies.Where(x => x.NFIRMNUMBER == ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            tvHoldingDetails.CustomReportHeader = sb.ToString();
            tvHoldingDetails.ExportToExcel(true);
            return true;
        }
        /// <summary>
        /// Resets the toolbar and both result grids and unlocks the criteria; ReportData, the
        /// category grid and the cached clients are left as they are.
        /// </summary>
        private bool Clear()
        {
            crudOperations.SetEnable(ButtonType.Export, false);
            crudOperations.SetEnable(ButtonType.Grouping, false);
            ClientDetails.DisableClients(true);
            grdHoldingSummary.ItemsSource = null;
            grdHoldingDetails.ItemsSource = null;
            SetFocus(cboDP);
            ToggleView(true);
            return true;
        }
        void Imports_Loaded(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// Detaches itself, so this lookup is handled once. The first source in the container is
        /// the category list, which is bound to grdCategoryType through the property setter.
        /// </summary>
        void _MainReportSrvClient_GetCatagoryTypeDetailsCompleted(object sender, GetCatagoryTypeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MainReportSrvClient.GetCatagoryTypeDetailsCompleted -= new EventHandler<GetCatagoryTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetCatagoryTypeDetailsCompleted);
            if (e.Error != null)
            {
                var mtnc = this.ShowServiceError(e.Error, null);
                return;
            }

            ListContainer objCon = e.Result.DeSerialize<ListContainer>();
            lstCategoryWiseHoldingSC = objCon.GetSourceOfType<List<CategoryWiseHoldingSC>>(0).ToObservableCollection();
        }
        /// <summary>
        /// The detail grid is shown and the summary hidden even on error; Export is enabled only
        /// after data arrives, and the criteria are unlocked in every case.
        /// </summary>
        void _MainReportSrvClient_GetDataForCatagorywiseHoldingCompleted(object sender, GetDataForCatagorywiseHoldingCompletedEventArgs e)
        {
            IsLoading = false;
            grdHoldingDetails.Visibility = Visibility.Visible;
            grdHoldingSummary.Visibility = Visibility.Collapsed;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error, null);
            }
            else
            {
                ListContainer objCon = e.Result.DeSerialize<ListContainer>();
                lstCategoryWiseHoldingDtlsSC = objCon.GetSourceOfType<List<CategoryWiseHoldingDtlsSC>>(0).ToObservableCollection();
                crudOperations.SetEnable(ButtonType.Export, true);
            }
            ToggleView(true);
        }
        /// <summary>
        /// Mirrors the detail handler with the grids swapped; Export is not enabled here and keeps
        /// its earlier state.
        /// </summary>
        void _MainReportSrvClient_GetDataForCatagorywiseHoldingSummaryCompleted(object sender, GetDataForCatagorywiseHoldingSummaryCompletedEventArgs e)
        {
            IsLoading = false; 
            grdHoldingDetails.Visibility = Visibility.Collapsed;
            grdHoldingSummary.Visibility = Visibility.Visible;
            if (e.Error != null)
            {
                var mtnc = this.ShowServiceError(e.Error, null);
            }
            else
            {
                ListContainer objCon = e.Result.DeSerialize<ListContainer>();
                lstCategoryWiseHoldingSummSC = objCon.GetSourceOfType<List<CategoryWiseHoldingSummSC>>(0).ToObservableCollection();
            }
            ToggleView(true);
        }
        /// <summary>
        /// Caches the client list in ActualClients, so later searches filter locally until
        /// DpDetailsChanged clears it; a null result only shows a message.
        /// </summary>
        void MainReport_GetBoHoldingSingleCompleted(object sender, GetBoHoldingSingleCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error, null);
                return;
            }
            string pEditName = e.UserState as string;
            ClientDetails.ActualClients = e.Result.DeSerialize<List<SelectedClientSC>>();
            crudOperations.SetEnable(ButtonType.Export, true);
            if (ClientDetails.ActualClients != null)
            {
                GetSingleClientIDFromDashboard(pEditName);
            }
            else
            {
                ShowInformation("There In No Boid with Holdings");
            }
        }
        /// <summary>
        /// Detaches itself after the first reply, fills the hold-type list and preselects its first
        /// item as the default for Refresh.
        /// </summary>
        void _MainReportSrvClient_GetHoldingTypeDetailsCompleted(object sender, GetHoldingTypeDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            _MainReportSrvClient.GetHoldingTypeDetailsCompleted -= new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error, null);
                return;
            }

            ListContainer objCon = e.Result.DeSerialize<ListContainer>();
            cbxToBeHeld.ItemsSource = objCon.GetSourceOfType<ComboBoxSource>(0);
            cbxToBeHeld.SelectedIndex = 0;
        }
        #region "IDispose"
        /// <summary>
        /// Aborts any pending call, detaches the handlers and nulls the parameter object and named
        /// controls; the screen can't be used afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForCatagorywiseHoldingCompleted -= new EventHandler<GetDataForCatagorywiseHoldingCompletedEventArgs>(_MainReportSrvClient_GetDataForCatagorywiseHoldingCompleted);
                _MainReportSrvClient.GetDataForCatagorywiseHoldingSummaryCompleted -= new EventHandler<GetDataForCatagorywiseHoldingSummaryCompletedEventArgs>(_MainReportSrvClient_GetDataForCatagorywiseHoldingSummaryCompleted);
                _MainReportSrvClient.GetCatagoryTypeDetailsCompleted -= new EventHandler<GetCatagoryTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetCatagoryTypeDetailsCompleted);
                _MainReportSrvClient.GetBoHoldingSingleCompleted -= new EventHandler<GetBoHoldingSingleCompletedEventArgs>(MainReport_GetBoHoldingSingleCompleted);
                _MainReportSrvClient = null;
            }            
            ReportData = null;
            this.Loaded -= Imports_Loaded;
            cboDP = null;
            chkOpen = null;
            chkShowValue = null;
            ClientDetails = null;
            crudOperations = null;
            grdHoldingDetails = null;
            tvHoldingDetails = null;
            grdHoldingSummary = null;
            tvHoldingSummary = null;
            grdCategoryType = null;
            tvCategoryType = null;
            dtpFrom = null;
            dtpTo = null;
            gdcSummaryCategory = null;
            gdcClientId = null;
            gdcHoldingType = null;
            gdcCategoryCode = null;
            gdcCategoryDesc = null;
            gdcSummaryValue = null;
            gdcIsinName = null;
            gdcSummaryQuantity = null;
            gdcRate = null;
            gdcQuantity = null;
            gdcCategory = null;
            gdcIsin = null;
            lgGrids = null;
            lgClients = null;
            lgParameters = null;
        }
        #endregion
        /// <summary>
        /// The same caption is used as the category label in the Export header.
        /// </summary>
        public string GetTitle()
        {
            return "Catagory Wise Holding";
        }
        #region "IBaseControl Members"
        public Operations GetCRUDControl()
        {
            return crudOperations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// These delegates are how the toolbar buttons reach Refresh, Clear and Export on this
        /// screen.
        /// </summary>
        public void IntializeCRUD()
        {
            crudOperations.RefreshFunc = Refresh;
            crudOperations.ClearFunc = Clear;
            crudOperations.ExcelFunc = Export;
        }
        /// <summary>
        /// cboDP receives default focus, the same control Clear focuses.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return cboDP; }
        }
        /// <summary>
        /// Returns null; Export builds its own header instead.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
