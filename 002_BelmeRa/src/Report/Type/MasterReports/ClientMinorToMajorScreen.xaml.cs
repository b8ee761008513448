/*
 * A report screen: it gathers a date range, branch, family range and client range into an
 * RBoSetupMasterSC held as the DataContext, and loads report rows from the main-report service
 * into a grid. Client lookups go through RefreshClient. While ClientDetails.ActualClients is null,
 * it asks the service for the client list and caches the result there. Later lookups filter that
 * cache locally before showing it. Refresh, Clear and ExportExcel are handed to the toolbar by
 * IntializeCRUD. The Print and Excel buttons stay disabled until a report load succeeds, and Clear
 * disables them again. Dispose aborts the service client and detaches its handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;

namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for ClientMinorToMajorScreen.xaml
    /// </summary>
    public partial class ClientMinorToMajorScreen : BaseControl, IBaseControl
    {
        /// <summary>Main-Report</summary>
        MainReportSrvClient svClient;

        /// <summary>
        /// Filtered clients.
        /// </summary>
        public List<SelectedClientSC> FilteredClients { get; set; }

        #region Constructor

        /// <summary>Initializes a new instance of the <see cref="ClientMinorToMajorScreen"/> class.</summary>
        /// <param name="vRBoSetupMasterSC">The RBoSetupMaster report service contract.</param>
        public ClientMinorToMajorScreen(RBoSetupMasterSC vRBoSetupMasterSC)
        {
            // InitializeComponent has to run before any control it creates is touched by the rest
            // of this constructor.
            InitializeComponent();

            // A fresh contract copies only the filter fields from the argument, and the firm
            // number always comes from Company.CurrentFirmNumber. Assigning through the property
            // puts the contract into DataContext, where bindings can see it.
            RBoSetupMasterSC = new RBoSetupMasterSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = vRBoSetupMasterSC.DFROMDATE,
                DTODATE = vRBoSetupMasterSC.DTODATE,
                CBRANCHCODE = vRBoSetupMasterSC.CBRANCHCODE,
                CFROMFAMILYCODE = vRBoSetupMasterSC.CFROMFAMILYCODE,
                CTOFAMILYCODE = vRBoSetupMasterSC.CTOFAMILYCODE,
                CFROMCLIENTID = vRBoSetupMasterSC.CFROMCLIENTID,
                CTOCLIENTID = vRBoSetupMasterSC.CTOCLIENTID
            };

            // Both service calls are asynchronous; their results arrive only through the two
            // handlers attached here, which Dispose later detaches.
            svClient = ServiceFactory.GetMainReportSrvClient();
            svClient.GetBoSetupSingleCompleted += MainReport_GetBoSetupSingleCompleted;
            svClient.GetBoSetupDataPrintCompleted += MainReport_GetBoSetupDataPrintCompleted;
            // No report has been loaded yet, so Print and Excel start disabled.
            EnableCrudButtons(false);
        }
        #endregion Constructor

        /// <summary>Gets or sets the RBoSetupMaster report service contract.</summary>
        public RBoSetupMasterSC RBoSetupMasterSC
        {
            // The contract is stored in DataContext rather than in a field. The as cast yields
            // null whenever DataContext holds another type.
            get { return base.DataContext as RBoSetupMasterSC; }
            set { base.DataContext = value; }
        }

        #region Interface Methods

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        private bool Refresh()
        {
            IsLoading = true;
            // The request carries null user state, and MainReport_GetBoSetupDataPrintCompleted
            // clears IsLoading again. True is returned right away, before any data has arrived.
            svClient.GetBoSetupDataPrintAsync(Decompressor.Serialize(RBoSetupMasterSC), null);
            return true;
        }
        /// <summary>
        /// Clears this instance.
        /// </summary>
        private bool Clear()
        {
            // Clear empties the grid and resets the family, branch, group and client selectors and
            // the tagged-client check box; the contract's dates are not touched here.
            grdClientSearch.ItemsSource = null;
            familyControl.ClearBranch();
            familyControl.ClearFromFamily();
            familyControl.ClearToFamily();
            familyControl.ClearGroup();
            ClientDetails.ClearFromClient();
            ClientDetails.ClearToClient();

            chkTaggedClient.IsChecked = false;
            // With the grid emptied there is nothing to print or export.
            EnableCrudButtons(false);

            return true;
        }

        /// <summary>
        /// Exports the excel.
        /// </summary>
        private bool ExportExcel()
        {
            var clientReportsHeader = new StringBuilder();
            // The header opens with the NDPID of the company whose firm number matches the
            // contract's.
            clientReportsHeader.Append("Dp Name: " + Data.Companies.Where(o => o.NFIRMNUMBER == RBoSetupMasterSC.NFIRMNUMBER).FirstOrDefault().NDPID);
            clientReportsHeader.Append(String.Format("{0}Period: from {1} - {2}", Environment.NewLine, RBoSetupMasterSC.DFROMDATE, RBoSetupMasterSC.DTODATE));
            // Each optional filter adds its own line only when its code is not blank, showing the
            // code and the name. For example, branch code "B1" with name "North" adds "Branch: B1
            // - North".
            if (!String.IsNullOrWhiteSpace(RBoSetupMasterSC.CBRANCHCODE))
            {
                clientReportsHeader.Append(String.Format("{0}Branch: {1} - {2}", Environment.NewLine, RBoSetupMasterSC.CBRANCHCODE, RBoSetupMasterSC.CBRANCHNAME));
            }
            if (!String.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMFAMILYCODE))
            {
                clientReportsHeader.Append(String.Format("{0}From Family: {1} - {2}", Environment.NewLine, RBoSetupMasterSC.CFROMFAMILYCODE, RBoSetupMasterSC.CFROMFAMILYNAME));
            }
            if (!String.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOFAMILYCODE))
            {
                clientReportsHeader.Append(String.Format("{0}To Family: {1} - {2}", Environment.NewLine, RBoSetupMasterSC.CTOFAMILYCODE, RBoSetupMasterSC.CTOFAMILYNAME));
            }

            if (!String.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMCLIENTID))
            {
                clientReportsHeader.Append(String.Format("{0}From ClientID: {1} - {2}", Environment.NewLine, RBoSetupMasterSC.CFROMCLIENTID, RBoSetupMasterSC.CFROMCLIENTNAME));
            }

            if (!String.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOCLIENTID))
            {
                clientReportsHeader.Append(String.Format("{0}To ClientID: {1} - {2}", Environment.NewLine, RBoSetupMasterSC.CTOCLIENTID, RBoSetupMasterSC.CTOCLIENTNAME));
            }

            // The header is set on the table view before the export, so the exported file carries
            // it.
            grdTableView.CustomReportHeader = clientReportsHeader.ToString();
            grdTableView.ExportToExcel(true);
            return true;
        }

        /// <summary>Enables the crud buttons.</summary>
        /// <param name="vStatus">if set to <c>true</c> [v status].</param>
        private void EnableCrudButtons(bool vStatus)
        {
            context.SetEnable(ButtonType.Print, vStatus);
            context.SetEnable(ButtonType.Excel, vStatus);
        }

        /// <summary>Filters the clients.</summary>
        /// <returns></returns>
        private List<SelectedClientSC> FilterClients()
        {
            // Filtering starts from the cached ActualClients restricted to the contract's firm,
            // and it also stores the result in FilteredClients. A blank branch code skips the
            // branch filter.
            FilteredClients = ClientDetails.ActualClients.Where(o => o.nFirmnumber == RBoSetupMasterSC.NFIRMNUMBER).ToList();
            if (!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CBRANCHCODE))
            {
                FilteredClients = FilteredClients.Where(o => o.cBranchCode == RBoSetupMasterSC.CBRANCHCODE).ToList();
            }
            // The family range applies only when both the from and the to code are non-blank, and
            // both bounds are inclusive. The comparison is ordinal, character by character: with
            // "A10" to "A20", "A15" and "A2" are kept, but "A3" is not.
            if (!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CFROMFAMILYCODE))
            {
                if (!string.IsNullOrWhiteSpace(RBoSetupMasterSC.CTOFAMILYCODE))
                {
                    FilteredClients = FilteredClients.Where(o => string.Compare(o.cFamilyCode, RBoSetupMasterSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0
                                                            && string.Compare(o.cFamilyCode, RBoSetupMasterSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();
                }
            }
            return FilteredClients;
        }

        /// <summary>Loads the client.</summary>
        /// <param name="vType">Type of the v.</param>
        private void LoadClient(string vType)
        {
            FilteredClients = FilterClients();

            if (FilteredClients != null)
            {
                // An empty result shows NoDataError and returns, leaving the client picker as it
                // was.
                if (FilteredClients.Count == 0)
                {
                    ShowInformation(LocationManager.Instance.LangRes.NoDataError);
                    return;
                }
            }

            // Metadata is set to false on every filtered client before the list is sorted by
            // cClientBoId and shown.
            FilteredClients = FilteredClients.Select(c => { c.Metadata = false; return c; }).ToList();
            FilteredClients = FilteredClients.OrderBy(o => o.cClientBoId).ToList();

            // vType is the Name of the search edit that was clicked; it passes through unchanged
            // so ShowClients knows which field the list is for.
            ClientDetails.ShowClients(FilteredClients, vType);
        }

        /// <summary>Refreshes the client.</summary>
        /// <param name="vType">Type of the v.</param>
        private void RefreshClient(string vType)
        {
            // The service is called only while no client list is cached. vType travels as the user
            // state so the completion handler can hand it back to LoadClient.
            if (ClientDetails.ActualClients == null)
            {
                IsLoading = true;
                svClient.GetBoSetupSingleAsync(RBoSetupMasterSC, vType);
            }
            else
            {
                LoadClient(vType);
            }
        }
        #endregion

        #region Events

        #region Controls


        /// <summary>Handles the SearchClicked event of the ClientDetails control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SimpleSearchEditArgs" /> instance containing the event data.</param>
        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The sender's Name tells the from-client field apart from the to-client field.
            RefreshClient(((MySimpleSearchEdit)sender).Name);
        }

        #endregion Controls


        #region Service Events

        /// <summary>Handles the GetBoSetupSingleCompleted event of the MainReport control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GetBoSetupSingleCompletedEventArgs" /> instance containing the event data.</param>
        private void MainReport_GetBoSetupSingleCompleted(object sender, GetBoSetupSingleCompletedEventArgs e)
        {
            // IsLoading is cleared before the error check, so a failed call also ends the loading
            // state.
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error);
                return;
            }
            String vType = e.UserState as string;
            // The cache lives on ClientDetails. Once it is non-null, later searches skip the
            // service. If deserialization yields null, nothing is shown and the next search calls
            // the service again.
            ClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

            if (ClientDetails.ActualClients != null)
            {
                LoadClient(vType);
            }

        }

        /// <summary>Handles the GetBoSetupDataPrintCompleted event of the MainReport control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GetBoSetupDataPrintCompletedEventArgs" /> instance containing the event data.</param>
        private void MainReport_GetBoSetupDataPrintCompleted(object sender, GetBoSetupDataPrintCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error);
                return;
            }

            // The buttons are enabled as soon as the call succeeds without error, before the grid
            // is filled.
            EnableCrudButtons(true);
            ListContainer mainReportResponse = Decompressor.DeSerialize<ListContainer>(e.Result);

            // The report rows are read from the container's source at index 0.
            List<ReportBoSetupMasterSC> ReportStockStatement = mainReportResponse.GetSourceOfType<List<ReportBoSetupMasterSC>>(0);

            grdClientSearch.ItemsSource = ReportStockStatement;
        }
        #endregion Service Events


        #region Interface Methods
        /// <summary>Disposes this instance.</summary>
        public void Dispose()
        {
            if (svClient != null)
            {
                // The channel is aborted, and the handlers attached in the constructor are
                // removed, before the reference is dropped.
                svClient.Abort();
                svClient.GetBoSetupSingleCompleted -= MainReport_GetBoSetupSingleCompleted;
                svClient.GetBoSetupDataPrintCompleted -= MainReport_GetBoSetupDataPrintCompleted;
                svClient = null;
            }

            // The search handler is detached from ClientDetails while that reference still exists.
            ClientDetails.SearchClicked -= ClientDetails_SearchClicked;

            // The control and data references are released. Setting RBoSetupMasterSC to null also
            // clears DataContext.
            grdClientSearch = null;
            grdTableView = null;

            fromDate = null;
            tillDate = null;

            FilteredClients = null;
            RBoSetupMasterSC = null;
            familyControl = null;
            chkTaggedClient = null;
            ClientDetails = null;
            context = null;
        }

        /// <summary>Gets the title.</summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // The title comes from the localized language resources.
            return LocationManager.Instance.LangRes.ClientMinorToMajorScreen;
        }

        /// <summary>Gets the get cr ud control.</summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            // context is the Operations toolbar that EnableCrudButtons toggles and IntializeCRUD
            // wires up.
            return context;
        }

        /// <summary>Gets the get back stage control.</summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            // The screen has no back-stage control.
            return null;
        }


        /// <summary>
        /// Methods
        /// </summary>
        public void IntializeCRUD()
        {
            // Only refresh, clear and Excel callbacks are wired here; Print gets no callback from
            // this screen.
            this.context.RefreshFunc = Refresh;
            this.context.ClearFunc = Clear;
            this.context.ExcelFunc = ExportExcel;
        }

        /// <summary>Gets the default focusable control.</summary>
        /// <returns></returns>
        public Control DefaultFocusableControl
        {
            // No control is given default focus.
            get { return null; }
        }

        /// <summary>Gets the get excel parameters.</summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            // The Excel export takes no extra parameters; ExportExcel builds its header from the
            // contract itself.
            return null;
        }

        #endregion Interface Methods

        #endregion
    }
}
