/*
 * A WPF report screen collects firm, branch, family and client ranges plus active or dormant
 * options, asks a report service for client-and-nominee (or customer/minor) rows, and shows them
 * in a grid that can be exported to Excel. The constructor builds two criteria objects: one is
 * bound as the DataContext, and the other is filled from it for client lookups. It also wires the
 * service's completion events, and IntializeCRUD hands Refresh, Clear and Excel to the button bar.
 * Refresh sends the bound criteria asynchronously, and its completion handler fills the grid and
 * enables Excel and Refresh. A client range search loads the client list once through
 * GetBoSetupSingleAsync, caches it on ucClientDetails.ActualClients, and filters it by firm,
 * branch and family range before handing it back to the range picker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using AppControls;
using BelmeRa.MainReportRef;
using BelmeRa.Report.Controls;

namespace BelmeRa.Report.Type.MasterReports
{
    public partial class ClientAndNomineeMinorReport : BaseControl, IBaseControl
    {
        #region Global Variables
        /// <summary>
        /// Service proxy created in the constructor, where both completion events are subscribed;
        /// Dispose aborts it and sets it to null.
        /// </summary>
        MainReportSrvClient dealerClient;
        /// <summary>
        /// Criteria for the client-list fetch. GetClientDetails copies dates, branch, family and
        /// client codes into it from the bound criteria before each search.
        /// </summary>
        public RBoSetupMasterSC RBoSetupMasterSCP = new RBoSetupMasterSC();
        /// <summary>
        /// Clients kept by the last range search after firm, branch and family filtering, ordered
        /// by cClientBoId.
        /// </summary>
        public List<SelectedClientSC> FilteredClients { get; set; }
        /// <summary>
        /// Holds the check editor that last raised chkHoldWithVal_EditValueChanging, so its Name
        /// can pick the branch to run.
        /// </summary>
        CheckEdit chkCheck;
        /// <summary>
        /// Chooses the title in GetTitle and whether lytfwDescendFrom is shown.
        /// </summary>
        WindowType vWindowType;
        #endregion

        #region Constructor

        public ClientAndNomineeMinorReport(WindowType vWindowType)
        {

            InitializeComponent();

            // Ok starts disabled and is enabled only when a check editor changes to True in
            // chkHoldWithVal_EditValueChanging.
            btnSelectOK.SetEnable(ButtonType.Ok, false);
            this.vWindowType = vWindowType;

            // Only the nominee report hides the descend-from layout item; every other window type
            // shows it.
            if (this.vWindowType == WindowType.ClientProfile_NomineeReport)
            {
                lytfwDescendFrom.Visibility = Visibility.Collapsed;
            }
            else
            {
                lytfwDescendFrom.Visibility = Visibility.Visible;
            }

            // Assigning this property sets the DataContext, so the XAML bindings read and write
            // this object. It starts with the current firm, both dates set to today and a pending
            // period of 1.
            ClientAndNomineeMinorReportSCP = new ClientAndNomineeMinorReportSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                dteFromDate = DateTime.Today,
                dteToDate = DateTime.Today,
                nPendingPeriod = 1,
                VWindowType = vWindowType,

            };
            RBoSetupMasterSCP = new RBoSetupMasterSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = DateTime.Today,
                DTODATE = DateTime.Today,
            };
            dealerClient = ServiceFactory.GetMainReportSrvClient();
            // Both handlers are attached before any async call is made, so every completion
            // reaches this control.
            dealerClient.GetBoSetupSingleCompleted += new EventHandler<GetBoSetupSingleCompletedEventArgs>(MainReport_GetBoSetupSingleCompleted);
            dealerClient.GetClientAndNomineeMinorCompleted += new EventHandler<GetClientAndNomineeMinorCompletedEventArgs>(_MainReportSrvClient_GetClientAndNomineeMinorCompleted);
            // Excel and Refresh stay disabled until a report result arrives in the
            // GetClientAndNomineeMinor completion handler.
            BtnActionEnabled(false);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Has no backing field; it returns null if the DataContext holds any other type. Setting
        /// it to null, as Dispose does, also clears the DataContext.
        /// </summary>
        public ClientAndNomineeMinorReportSC ClientAndNomineeMinorReportSCP
        {
            get { return DataContext as ClientAndNomineeMinorReportSC; }
            set { DataContext = value; }
        }
        #endregion

        #region Local methods
        private bool Refresh()
        {
            IsLoading = true;
            // When IsPeriaod is set, the from date is overwritten with dSetupdatePeriod before
            // sending, so the request uses the period date instead of the from date the user
            // entered.
            if (ClientAndNomineeMinorReportSCP.IsPeriaod)
            {
                ClientAndNomineeMinorReportSCP.dteFromDate = ClientAndNomineeMinorReportSCP.dSetupdatePeriod;
            }
            // No user state is passed. IsLoading stays true until the completion handler resets
            // it.
            dealerClient.GetClientAndNomineeMinorAsync(ClientAndNomineeMinorReportSCP, null);
            return true;
        }

        /// <summary>
        /// Empties the grid and the branch, family and client pickers, and disables Excel and
        /// Refresh again. The shown code leaves the criteria dates and the active and dormant boxes
        /// as they are.
        /// </summary>
        private bool Clear()
        {
            gvClientNomineeReportDetails.ItemsSource = null;
            ucBranchFamily.ClearBranch();
            ucBranchFamily.ClearFromFamily();
            ucBranchFamily.ClearToFamily();
            ucBranchFamily.ClearGroup();
            ucClientDetails.ClearFromClient();
            ucClientDetails.ClearToClient();

            chkSelectAll.IsChecked = false;
            BtnActionEnabled(false);

            return true;
        }

        private bool Excel()
        {
            StringBuilder sb = new StringBuilder();
            // Takes NDPID from the company whose firm number matches the criteria, so
            // Data.Companies must contain that firm or FirstOrDefault yields null here.
            sb.Append(string.Format("Cust/Minor Report for :-  {0}", Data.Companies.Where(x => x.NFIRMNUMBER == ClientAndNomineeMinorReportSCP.NFIRMNUMBER).FirstOrDefault().NDPID));
            StringBuilder stringBuilder = sb.Append(string.Format("{0}" + "Report From Date : {1} to Date : {2}", Environment.NewLine, ClientAndNomineeMinorReportSCP.dteFromDate, ClientAndNomineeMinorReportSCP.dteToDate));
            // Each optional line is added only when its code is non-blank. For example, branch
            // "B1" with name "Main" appends a newline, then " Branch : B1  Name : Main".
            if (!string.IsNullOrWhiteSpace(ClientAndNomineeMinorReportSCP.CBRANCHCODE))
            {
                sb.Append(string.Format("{0}" + " Branch : {1} " + " Name : {2}", Environment.NewLine, ClientAndNomineeMinorReportSCP.CBRANCHCODE, ClientAndNomineeMinorReportSCP.CBRANCHNAME));
            }
            if (!string.IsNullOrWhiteSpace(ClientAndNomineeMinorReportSCP.CFROMFAMILYCODE))
            {
                sb.Append(string.Format("{0}" + "Family(from) : {1} " + " Name : {2}", Environment.NewLine, ClientAndNomineeMinorReportSCP.CFROMFAMILYCODE, ClientAndNomineeMinorReportSCP.CFROMFAMILYNAME));
            }
            if (!string.IsNullOrWhiteSpace(ClientAndNomineeMinorReportSCP.CTOFAMILYCODE))
            {
                StringBuilder stringBuilder1 = sb.Append(string.Format("{0}" + "Family(to) : {1} " + " Name : {2}", Environment.NewLine, ClientAndNomineeMinorReportSCP.CTOFAMILYCODE, ClientAndNomineeMinorReportSCP.CTOFAMILYNAME));
            }
            if (!string.IsNullOrWhiteSpace(ClientAndNomineeMinorReportSCP.CFROMCLIENTID))
            {
                StringBuilder stringBuilder2 = sb.Append(string.Format("{0}" + "Client(from) : {1} " + " Name : {2}", Environment.NewLine, ClientAndNomineeMinorReportSCP.CFROMCLIENTID, ClientAndNomineeMinorReportSCP.CFROMCLIENTNAME));
            }
            if (!string.IsNullOrWhiteSpace(ClientAndNomineeMinorReportSCP.CTOCLIENTID))
            {
                StringBuilder stringBuilder3 = sb.Append(string.Format("{0}" + "Client(to) : {1} " + " Name : {2}", Environment.NewLine, ClientAndNomineeMinorReportSCP.CTOCLIENTID, ClientAndNomineeMinorReportSCP.CTOCLIENTNAME));
            }

            // The header must be set before ExportToExcel so that the export includes it.
            tableGrid.CustomReportHeader = sb.ToString();
            tableGrid.ExportToExcel(true);

            return true;
        }
        /// <summary>
        /// Toggles only Excel and Refresh; Ok is driven separately by the check editors.
        /// </summary>
        private void BtnActionEnabled(bool isEnabled)
        {
            btnSelectOK.SetEnable(ButtonType.Excel, isEnabled);
            btnSelectOK.SetEnable(ButtonType.Refresh, isEnabled);

        }

        /// <summary>
        /// Narrows the cached client list in steps. It keeps the current firm first, then the
        /// branch if one is set, then an inclusive ordinal family range, but only when both family
        /// ends are set. With from "F010" and to "F020", "F015" and "F02" are kept, while "F1" is
        /// dropped because '1' sorts after '0'.
        /// </summary>
        private List<SelectedClientSC> FilterAndDedup()
        {
            // Each call rebuilds the list from ucClientDetails.ActualClients, which must already
            // be loaded.
            this.FilteredClients = ucClientDetails.ActualClients.Where(x => x.nFirmnumber == ClientAndNomineeMinorReportSCP.NFIRMNUMBER).ToList();

            if (!string.IsNullOrWhiteSpace(ClientAndNomineeMinorReportSCP.CBRANCHCODE))
            {
                this.FilteredClients = this.FilteredClients.Where(x => x.cBranchCode == ClientAndNomineeMinorReportSCP.CBRANCHCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(ClientAndNomineeMinorReportSCP.CFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(ClientAndNomineeMinorReportSCP.CTOFAMILYCODE))
            {
                this.FilteredClients = this.FilteredClients.Where(x => string.Compare(x.cFamilyCode, ClientAndNomineeMinorReportSCP.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 && string.Compare(x.cFamilyCode, ClientAndNomineeMinorReportSCP.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();
            }

            return this.FilteredClients;
        }

        /// <summary>
        /// israngeBeginEnd is the Name of the search editor that was clicked; it is passed through
        /// so FinishRangeSelection knows which end of the range to fill.
        /// </summary>
        private void CheckIfClientIsSelected(string israngeBeginEnd)
        {

            this.FilteredClients = this.FilterAndDedup();
            // An empty result shows a message and returns without touching the range picker.
            if (this.FilteredClients != null)
                if (this.FilteredClients.Count == 0)
                {
                    ShowInformation(MessageText.InvalidClientsExists);
                    return;
                }

            // Resets Metadata to false on each kept client, then orders the list by cClientBoId
            // before handing it to the picker.
            this.FilteredClients = FilteredClients.Select(x => { x.Metadata = false; return x; }).ToList();
            this.FilteredClients = FilteredClients.OrderBy(x => x.cClientBoId).ToList();
            ucClientDetails.FinishRangeSelection<SelectedClientSC>(this.FilteredClients, israngeBeginEnd);

        }

        /// <summary>
        /// Copies the current bound criteria into the lookup criteria. The first search fetches
        /// clients from the service; later searches reuse the cached ActualClients without calling
        /// the service.
        /// </summary>
        private void GetClientDetails(string israngeBeginEnd)
        {
            RBoSetupMasterSCP.DFROMDATE = ClientAndNomineeMinorReportSCP.dteFromDate;
            RBoSetupMasterSCP.DTODATE = ClientAndNomineeMinorReportSCP.dteToDate;
            RBoSetupMasterSCP.CBRANCHCODE = ClientAndNomineeMinorReportSCP.CBRANCHCODE;
            RBoSetupMasterSCP.CFROMFAMILYCODE = ClientAndNomineeMinorReportSCP.CFROMFAMILYCODE;
            RBoSetupMasterSCP.CTOFAMILYCODE = ClientAndNomineeMinorReportSCP.CTOFAMILYCODE;
            RBoSetupMasterSCP.CFROMCLIENTID = ClientAndNomineeMinorReportSCP.CFROMCLIENTID;
            RBoSetupMasterSCP.CTOCLIENTID = ClientAndNomineeMinorReportSCP.CTOCLIENTID;


            if (ucClientDetails.ActualClients == null)
            {
                IsLoading = true;
                // The editor name travels as user state, so the completion handler can finish the
                // same range end.
                dealerClient.GetBoSetupSingleAsync(RBoSetupMasterSCP, israngeBeginEnd);
            }
            else
            {
                CheckIfClientIsSelected(israngeBeginEnd);
            }

        }

        /// <summary>
        /// Handler for ucClientDetails.SearchClicked; the sender's Name identifies which range
        /// editor was used. Dispose removes this subscription.
        /// </summary>
        void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {

            this.GetClientDetails(((MySimpleSearchEdit)sender).Name);
        }

        #endregion

        #region Events
        
        /// <summary>
        /// On error it shows the service error and stops. Otherwise it caches the deserialized
        /// clients on the picker and continues the range search only if the list is non-null.
        /// </summary>
        void MainReport_GetBoSetupSingleCompleted(object sender, GetBoSetupSingleCompletedEventArgs e)
        {

            this.IsLoading = false;

            if (e.Error != null)
            {
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }


            // The editor name passed to GetBoSetupSingleAsync in GetClientDetails.
            string s = e.UserState as string;
            ucClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

            if (ucClientDetails.ActualClients != null)
            {
                this.CheckIfClientIsSelected(s);
            }
        }
        /// <summary>
        /// On success it enables Excel and Refresh first, then binds the first list in the returned
        /// container (index 0) to the grid.
        /// </summary>
        void _MainReportSrvClient_GetClientAndNomineeMinorCompleted(object sender, GetClientAndNomineeMinorCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                BtnActionEnabled(true);

                var vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                var GetClientAndNomineeMinorReportSC = vListContainer.GetSourceOfType<List<ClientAndNomineeMinorReportSC>>(0);

                gvClientNomineeReportDetails.ItemsSource = GetClientAndNomineeMinorReportSC;



            }
        }
        #endregion



        #region Release Managed Resources
        /// <summary>
        /// Detaches the search handler and aborts the proxy only while dealerClient is non-null, so
        /// a second call skips those steps. Setting ClientAndNomineeMinorReportSCP to null also
        /// clears the DataContext.
        /// </summary>
        public void Dispose()
        {
            if (dealerClient != null)
            {
                ucClientDetails.SearchClicked -= new NewClientDetails.SearchClickHandler(ClientDetails_SearchClicked);
                dealerClient.Abort();
                dealerClient = null;
            }
            ucBranchFamily = null;
            chkSelectAll = null;
            chkActiveOnly = null;
            chkDormantOnly = null;
            ClientAndNomineeMinorReportSCP = null;
            ucClientDetails = null;
            lytfwDescendFrom = null;
            btnSelectOK = null;
            nmbPendingPeriod = null;
            ddpPeriodDate = null;
            gvClientNomineeReportDetails = null;
            tableGrid = null;
            ddpFromSetupDt = null;
            ddpSetupDtTo = null;
            lgActiveOnly = null;
            lgDormantOnly = null;
            chkCheck = null;
            RBoSetupMasterSCP = null;
            lgClientStatus = null;
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Only ClientProfile_MinorReport gets the customer/minor title; every other window type
        /// gets the client and nominee title.
        /// </summary>
        public string GetTitle()
        {
            if (vWindowType == WindowType.ClientProfile_MinorReport)
            {
                return "Customer/Minor Report";
            }
            else
            {
                return "Client & Nominee Report";
            }

        }

        public Operations GetCRUDControl()
        {
            return btnSelectOK;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Must run before the button bar is used, because Refresh, Clear and Excel are reached
        /// only through these delegates.
        /// </summary>
        public void IntializeCRUD()
        {

            btnSelectOK.RefreshFunc = this.Refresh;
            btnSelectOK.ClearFunc = this.Clear;
            btnSelectOK.ExcelFunc = this.Excel;

        }
        #region Control States

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        #endregion
        #endregion

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Shared handler for the check editors. Any change to True enables Ok, and any other
        /// non-null value disables it. Active-only and dormant-only exclude each other: checking
        /// one while the other is checked shows a message and cancels the change. Active-only
        /// enables the period editors and locks the setup dates; dormant-only does the reverse.
        /// </summary>
        private void chkHoldWithVal_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (e.NewValue != null)
            {

                // The value is compared as the string "True". A null new value skips the whole
                // handler, so Ok keeps its state.
                if (e.NewValue.ToString() == "True")
                {
                    btnSelectOK.SetEnable(ButtonType.Ok, true);
                }
                else
                {
                    btnSelectOK.SetEnable(ButtonType.Ok, false);
                }

                chkCheck = ((CheckEdit)sender);

                if (chkCheck.Name == "chkActiveOnly")
                {
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        // IsChecked.Value requires the other box to hold true or false, not null.
                        if (chkDormantOnly.IsChecked.Value)
                        {
                            this.ShowInformation("Please select either Active Clients Only or Dormant Client Only!!!");
                            e.Handled = true;
                            e.IsCancel = true;
                        }
                    }
                }
                else if (chkCheck.Name == "chkDormantOnly")
                {
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        if (chkActiveOnly.IsChecked.Value)
                        {
                            this.ShowInformation("Please select either Active Clients Only or Dormant Client Only!!!");
                            e.Handled = true;
                            e.IsCancel = true;
                        }
                    }
                }
                // Handled is set only by the two conflict branches above, so a cancelled change
                // leaves every editor's enabled state as it was.
                if (!e.Handled)
                {
                    if (chkCheck.Name == "chkActiveOnly")
                    {
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            ddpPeriodDate.IsEnabled = true;
                            nmbPendingPeriod.IsEnabled = true;
                            // Checking active-only fills the setup range from dSetupdatePeriod to
                            // the company's end date and then locks both setup date editors.
                            this.ddpFromSetupDt.EditValue = ClientAndNomineeMinorReportSCP.dSetupdatePeriod;
                            ddpSetupDtTo.EditValue = Company.Current.DENDDATE.Date;
                            ddpFromSetupDt.IsEnabled = false;
                            ddpSetupDtTo.IsEnabled = false;
                        }
                        else
                        {
                            ddpPeriodDate.IsEnabled = false;
                            nmbPendingPeriod.IsEnabled = false;
                        }
                    }
                    if (chkCheck.Name == "chkDormantOnly")
                    {
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            // Dormant-only switches input from the period editors to the setup
                            // date editors.
                            ddpPeriodDate.IsEnabled = false;
                            nmbPendingPeriod.IsEnabled = false;
                            ddpFromSetupDt.IsEnabled = true;
                            ddpSetupDtTo.IsEnabled = true;
                        }
                        else
                        {
                            ddpFromSetupDt.IsEnabled = false;
                            ddpSetupDtTo.IsEnabled = false;
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Validates date editors, but only on an immediate user action, and only ddpSetupDtTo is
        /// checked.
        /// </summary>
        private void ddpFromSetupDt_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            DateEdit dt = (DateEdit)sender;
            // Resets the result on every call, so an earlier error is cleared once the value is
            // acceptable.
            e.IsValid = true;
            e.ErrorContent = null;
            if (e.Value != null)
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ImmediateUserAction)
                {

                    if (((DateEdit)sender).Name == "ddpSetupDtTo")
                    {
                        // Compares against the bound dteFromDate. With a from date of 10 January,
                        // 5 January is rejected while 10 January itself is accepted.
                        if ((DateTime)e.Value < ClientAndNomineeMinorReportSCP.dteFromDate)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Period(To) should be greater than Period(From)";

                        }
                    }
                }
            }
        }
    }
}
