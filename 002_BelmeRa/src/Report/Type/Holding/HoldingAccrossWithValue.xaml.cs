/*
 * Runs a holding-with-value report screen. The user picks a report date, an optional BO ID and
 * POA, EASI and digital-signature filters, and a refresh asks the main report service for holdings
 * and shows them in a grid. Each service call subscribes its completion handler just before the
 * async call, and the handler unsubscribes itself, resets IsLoading and reads the decompressed
 * result. HoldingSC, which is also the DataContext, carries the criteria. The combo handlers turn
 * selections into Include/Exclude flags that DPWisedAndDigitalUnwiseData applies on the client to
 * the cached server rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.Data.Common;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Report.Controls;

namespace BelmeRa.Report.Type.Holding
{  
    public partial class HoldingAccrossWithValue : BaseControl, IBaseControl 
    {
        #region Service and Variables

        /// <summary>
        /// Single service proxy shared by every request on this screen; Dispose aborts it and sets
        /// it to null.
        /// </summary>
        BelmeRa.MainReportRef.MainReportSrvClient _MainReportSrvClient;
        private List<FamilyMasterSC> _Families;
        private List<CompanySC> _CompanyDetails;
        /// <summary>
        /// Report dates filled by the GetCompanyAddrData completion, newest DSTARTTRANSACTIONDATE
        /// first and limited to the current firm; they feed the FromDate search panel.
        /// </summary>
        private List<ReportDateSC> _ClosingDates;
        /// <summary>
        /// Unfiltered rows from the last holding request, kept so the POA, EASI and digital filters
        /// are applied locally; being non-null is also what makes a DP change ask before clearing.
        /// </summary>
        private List<ReportGlobHoldSC> _ReportGlobHoldSC;
        /// <summary>
        /// Client list loaded only on first need (BO search button or BO ID typing); null or empty
        /// means it must still be fetched.
        /// </summary>
        private List<SelectedClientSC> _Clients;
        private string Tempx = string.Empty;
        #endregion

        #region Constructor

        public HoldingAccrossWithValue() 
        {
            this.InitializeComponent();
            // In the designer the method stops here, so no service proxy or criteria object is
            // created.
            if (DesignerProperties.GetIsInDesignMode(this)) return;
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // HoldingSC is created before PopulBaseData because the combo handlers dereference
            // HoldingSC when they write its flags, so it must exist before the combos change
            // selection.
            this.HoldingSC = new HoldingSC 
            {
                NFIRMNUMBER = Company.Current.NFIRMNUMBER, 
                REPORTOUTPUTTYPE = ReportOutputType.Grid,
                DFROMDATE = DateTime.Now,
                FinancialYear = Company.Current.CFINANCIALYEAR,
                DMARKETDATE = DateTime.Now,
                CPOASELECT = "All",
                CEASYSELECT = "All",
                CDIGITALSELECT = "All",
                CODE = true
            };

            PopulBaseData();

            this._Families = Data.Families;
            this._CompanyDetails = Data.Companies;
            // Starts the async load of closing dates; _ClosingDates stays null until the
            // completion runs, and until then the date panel reports no data.
            FetchSearchResult();

            this.HoldingSC.NDPID = Data.Companies.Where(x => x.NFIRMNUMBER == this.HoldingSC.NFIRMNUMBER).FirstOrDefault().NDPID;

            // Both handlers run on every SearchPanel row pick; each checks e.Identity, so a date
            // pick and a client pick do not collide.
            this.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            this.SearchPanel.RowSearchedClicked += SearchPane_ClientRowClicked;
            this.txtFilterBoid.Validate += TxtFilterBoid_Validate;
        }

        #endregion  

        #region Properties

        public HoldingSC HoldingSC 
        {
            get { return base.DataContext as HoldingSC; }
            set { base.DataContext = value; }
        }

        public List<ReportGlobHoldSC> DgvHoldingList 
        {
            get { return this.DgvHoldingData.ItemsSource as List<ReportGlobHoldSC>; }
            // Setting null or an empty list also blanks the tooltip, so the double-click hint
            // shows only when rows exist.
            set 
            {
                // A null or empty list clears the grid's rows and its tooltip. A non-empty list
                // replaces ItemsSource.
                DgvHoldingData.ItemsSource = value;
                ToolTipService.SetToolTip(DgvHoldingData, value != null && value.Count > 0 ? "Double Click To View Summary" : string.Empty);
            }
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Wired as the refresh action: validates the layout, then starts the async holding
        /// request. The return value only reports validity; the grid fills later in the completion
        /// handler.
        /// </summary>
        bool IsValid() 
        {
            bool valid = MyValidationHelper.IsValid(this.LytHoldingData);
            if (valid) 
            {
                this.GetGlobHoldingData(false);
            }
            return valid;
        }

        bool ClearAll() 
        {
            this.DgvHoldingData.ItemsSource = null;
            return true;
        }

        #endregion

        #region Bussines Logic

        /// <summary>
        /// Request path: the completion handler deserializes the rows into _ReportGlobHoldSC,
        /// filters them and assigns DgvHoldingList.
        /// </summary>
        void GetGlobHoldingData(bool isExcel) 
        {

            this.IsLoading = true;
            // The handler is added per call and removed in the completion, so one request produces
            // one callback.
            _MainReportSrvClient.GetGlobBoHoldingwithvalueCompleted += new EventHandler<BelmeRa.MainReportRef.GetGlobBoHoldingwithvalueCompletedEventArgs>(_MainReportSrvClient_GetGlobBoHoldingwithvalueCompleted);
            ////Call Async Service
            _MainReportSrvClient.GetGlobBoHoldingwithvalueAsync(this.HoldingSC);
        }

        void FetchSearchResult() 
        {
            this.IsLoading = true;
            //Call Async Service
            _MainReportSrvClient.GetCompanyAddrDataCompleted += new EventHandler<BelmeRa.MainReportRef.GetCompanyAddrDataCompletedEventArgs>(MainReport_GetCompanyAddrDataCompleted);
            _MainReportSrvClient.GetCompanyAddrDataAsync(0, Company.Current.DSTARTDATE.GetString(), Company.Current.DENDDATE.GetString(), ReportNames.Holding, 0, null);

        }
      
        /// <summary>
        /// The last argument travels with the request and returns as e.UserState, where "BoPanel"
        /// opens the client search and any other value only revalidates the typed BO ID.
        /// </summary>
        void FetchClientData(string selectedCType) 
        {
            this.IsLoading = true;
            //Call Async Service
            _MainReportSrvClient.GetBoHoldingSingleCompleted += new EventHandler<BelmeRa.MainReportRef.GetBoHoldingSingleCompletedEventArgs>(MainReport_GetBoHoldingSingleCompleted);
            _MainReportSrvClient.GetBoHoldingSingleAsync(this.HoldingSC.DFROMDATE.GetString(),EntityConstants.Holding, this.HoldingSC.NFIRMNUMBER, ModuleHelper.IsBranchLogin, User.Current.LoginName,Company.Current.CFINANCIALYEAR,selectedCType);
        }

        #region Populating Datas

        /// <summary>
        /// The three combos use the display text as the value; the SelectedIndexChanged handlers
        /// compare Text against these exact strings, so the two must stay in step.
        /// </summary>
        void PopulBaseData() 
        {
            ComboBoxSource ComboPoa = new ComboBoxSource();
            ComboPoa.Add(new ComboBoxData() { DisplayMember = "All", CValueMember = "All" });
            ComboPoa.Add(new ComboBoxData() { DisplayMember = "With POA", CValueMember = "With POA" });
            ComboPoa.Add(new ComboBoxData() { DisplayMember = "Without POA", CValueMember = "Without POA" });
            this.cboPOADetails.ItemsSource = ComboPoa;
            this.cboPOADetails.SelectedIndex = 0;

            ComboBoxSource comboEasy = new ComboBoxSource();
            comboEasy.Add(new ComboBoxData() { DisplayMember = "All", CValueMember = "All" });
            comboEasy.Add(new ComboBoxData() { DisplayMember = "With EASI", CValueMember = "With EASI" });
            comboEasy.Add(new ComboBoxData() { DisplayMember = "Without EASI", CValueMember = "Without EASI" });
            this.cboEasyDetails.ItemsSource = comboEasy;
            this.cboEasyDetails.SelectedIndex = 0;

            ComboBoxSource comboDigital = new ComboBoxSource();
            comboDigital.Add(new ComboBoxData() { DisplayMember = "All", CValueMember = "All" });
            comboDigital.Add(new ComboBoxData() { DisplayMember = "With Digital Signature", CValueMember = "With Digital Signature" });
            comboDigital.Add(new ComboBoxData() { DisplayMember = "Without Digital Signature", CValueMember = "Without Digital Signature" });
            this.cboDigitalDetails.ItemsSource = comboDigital;
            this.cboDigitalDetails.SelectedIndex = 0;
        }

        #endregion

        #endregion

        #region Events
               
        void SearchPane_ClientRowClicked(object sender, RowSearchedArgs e) 
        {
            var gridSelectedItem = e.GridSelectedItem;
        }
       
        /// <summary>
        /// On expanding a master row, requests the transactions of the focused row's ISIN for the
        /// screen client, from the earliest date up to the report date.
        /// </summary>
        void DgvHolding_MasterRowExpanded(object sender, RowEventArgs e) 
        {
            GridControl grid = (GridControl)sender;

            ReportGlobHoldSC _vwRptClHoldingReportSC = this.tbl.FocusedRowData.Row as ReportGlobHoldSC;



            // From and To ISIN are the same code and From and To client are both ScreenClientID,
            // so the range covers one ISIN and one client. "01/01/1900" reads as 1 January under
            // either day-first or month-first parsing.
            var objModel = new TransactionSC {
                NFIRMNUMBER = HoldingSC.NFIRMNUMBER,
                FromIsin = _vwRptClHoldingReportSC.CISINCODE,
                ToIsin = _vwRptClHoldingReportSC.CISINCODE,
                DFROMDATE = Convert.ToDateTime("01/01/1900"),
                DTODATE = this.HoldingSC.DFROMDATE,
                CFROMCLIENTID = this.HoldingSC.ScreenClientID, 
                CTOCLIENTID = this.HoldingSC.ScreenClientID,
                CODE = true
            };
            _MainReportSrvClient.GetTranStReportZoomCompleted += new EventHandler<BelmeRa.MainReportRef.GetTranStReportZoomCompletedEventArgs>(MainReport_GetTranStReportZoomCompleted);
            _MainReportSrvClient.GetTranStReportZoomAsync(Decompressor.Serialize(objModel));
        }
        /// <summary>
        /// Opens the transaction zoom as a modal dialog for the focused row.
        /// </summary>
        void DgvHoldingView_RowDoubleClick(object sender, RowDoubleClickEventArgs e) 
        {
            var rowElement = this.tbl.GetRowElementByRowHandle(e.HitInfo.RowHandle);
            // A double-click that does not land on a data row (no row element, or no GridRow
            // inside it) is ignored.
            if (rowElement == null) return;
            var gridRow = LayoutHelper.FindElementByType(rowElement, typeof(GridRow));
            if (gridRow == null) return;
            ReportGlobHoldSC curTransactionSC = this.tbl.FocusedRowData.Row as ReportGlobHoldSC;



            // The focused row supplies firm, ISIN, ISIN short name, client BO ID and client name;
            // the report date comes from the criteria.
            TransationZooming winTrans=new TransationZooming(curTransactionSC.NFIRMNUMBER, curTransactionSC.CISINCODE, curTransactionSC.CISINSHORTNAME, curTransactionSC.CCLIENTBOID, curTransactionSC.CCLIENTNAME, HoldingSC.DFROMDATE);
            winTrans.ShowDialog();
        }

        #endregion

        #region Services

     
        /// <summary>
        /// Narrows the cached rows to the current firm, then applies each Include/Exclude flag in
        /// turn. The combo handlers never set both flags of a pair, so each pair applies at most
        /// one filter, and "All" applies none.
        /// </summary>
        List<ReportGlobHoldSC> DPWisedAndDigitalUnwiseData()
        {
            List<ReportGlobHoldSC> particularList = (_ReportGlobHoldSC.Where(x => x.NFIRMNUMBER == this.HoldingSC.NFIRMNUMBER)).ToList();
            particularList = HoldingSC.ExcludeDigital ? particularList.Where(x => x.CDIGITALSTATUS == "N").ToList() : particularList;
            particularList = HoldingSC.IncludeDigital ? particularList.Where(x => x.CDIGITALSTATUS == "Y").ToList() : particularList;
            // "Without EASI" needs both CEASIFACILITY and COMITBOHOLDINGSTATEMENT to be "N"; a row
            // with "N" and "Y" is dropped here.
            particularList = HoldingSC.ExcludeEasy ? particularList.Where(x => x.CEASIFACILITY == "N" & x.COMITBOHOLDINGSTATEMENT == "N").ToList() : particularList;
            // "With EASI" keeps a row if either flag is "Y", so the same "N"/"Y" row is kept here.
            // The two cases are complements only when the flags hold just "Y" or "N".
            particularList = HoldingSC.IncludeEasy ? particularList.Where(x => x.CEASIFACILITY == "Y" || x.COMITBOHOLDINGSTATEMENT == "Y").ToList() : particularList;
            particularList = HoldingSC.ExcludePoa ? particularList.Where(x => x.CCLIENTPOA == "N").ToList() : particularList;
            particularList = HoldingSC.IncludePoa ? particularList.Where(x => x.CCLIENTPOA == "Y").ToList() : particularList;
            return particularList;
        }

     
        /// <summary>
        /// Only the element named "FromDate" opens the date panel; other search boxes are ignored.
        /// </summary>
        void ddpSearchboxClicked(object sender, SearchEditArgs e) 
        {
            if (((FrameworkElement)sender).Name.ToString() == "FromDate") 
            {
                ShowDateSearchPanel(((FrameworkElement)sender).Name);
            }
        }

        /// <summary>
        /// Handles date picks only; client picks arrive with Identity "FilterClient" and are
        /// ignored here.
        /// </summary>
        void ReportDates_RowSearchedClicked(object sender, RowSearchedArgs e) 
        {
            if (e.Identity.ToString() == "FromDate") 
            {
                // The selected item is one of the date strings built in ShowDateSearchPanel,
                // parsed back to a DateTime with the current culture.
                this.HoldingSC.DFROMDATE = Convert.ToDateTime(e.GridSelectedItem);
                //Select the Base control
                var isFocus = this.ddpBase.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Asks the user only when holding data is loaded; ClearData is handed to Prompt as the
        /// action to run.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e) 
        {
            if (_ReportGlobHoldSC != null) 
            {
                Prompt("Do You Want To Clear The Data", new Action(ClearData));
            }
        }

        /// <summary>
        /// F2 on a date box opens its search panel; ShowDateSearchPanel acts only on the name
        /// "FromDate".
        /// </summary>
        void ddp_KeyDown(object sender, KeyEventArgs e) 
        {

            if (e.Key == Key.F2) 
            {
                ShowDateSearchPanel(((FrameworkElement)sender).Name);
            }
        }

        #region Misc Methods

        void ShowDateSearchPanel(string selectedCType) 
        {
            // Removing the handler first keeps at most one ReportDates handler attached however
            // often the panel is opened. It also stays detached when there are no dates.
            SearchPanel.RowSearchedClicked -= ReportDates_RowSearchedClicked;
            if (selectedCType == "FromDate") 
            {
                if (_ClosingDates == null || _ClosingDates.Count == 0) 
                {

                    base.ShowInformation("No ReportGlobHoldSC MarketType data for selected Family and Date ");
                    return;
                }
                // Dates go to the panel as strings from GetString, in the newest-first order of
                // _ClosingDates.
                List<string> dateString = _ClosingDates.Select(x => x.DDATE.GetString()).ToList();
                SearchPanel.Initialize(dateString, "FromDate");
                SearchPanel.SetColumnNames("Date");
                SearchPanel.SetColumnWidth(100);
                SearchPanel.RowSearchedClicked += ReportDates_RowSearchedClicked;
                SearchPanel.ShowSearchPanel();
            }
        }

        void FromDate_Click(object sender, RoutedEventArgs e) 
        {
            ShowDateSearchPanel("FromDate");
        }

        /// <summary>
        /// On the first click, clients are fetched and the panel opens in the "BoPanel" completion;
        /// later clicks reuse the loaded list.
        /// </summary>
        void TxtFilterBoid_SearchClicked(object sender, SimpleSearchEditArgs e) 
        {
            if (this._Clients == null || this._Clients.Count == 0) 
            {
                FetchClientData("BoPanel");
                return;
            } 

            // FilterBOID is preset to the screen client; SearchPanel_RowSearchedClicked overwrites
            // it when a client row is picked.
            this.HoldingSC.FilterBOID = ((ReportBaseSC)HoldingSC).ScreenClientID;
            this.SearchPanel.Initialize(this._Clients, "FilterClient");
            this.SearchPanel.SetColumnNames( "BoID", "Client Name", "Pan No", "Email Id", "Mobile Number");
            this.SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
            this.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
            this.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Maps the POA combo text to a pair of flags: "All" clears both, "With POA" sets
        /// IncludePoa only, "Without POA" sets ExcludePoa only. Any other text leaves the flags as
        /// they were. The EASI and digital handlers below follow the same scheme.
        /// </summary>
        void cboPOADetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboPOADetails.Text=="All")
            {
                HoldingSC.IncludePoa = false;
                HoldingSC.ExcludePoa = false;
            }
            else if(cboPOADetails.Text == "With POA")
            {
                HoldingSC.IncludePoa = true;
                HoldingSC.ExcludePoa = false;
            }
            else if(cboPOADetails.Text == "Without POA")
            {
                HoldingSC.ExcludePoa = true;
                HoldingSC.IncludePoa = false;
            }
        }

        void cboEasyDetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboEasyDetails.Text == "All")
            {
                HoldingSC.IncludeEasy = false;
                HoldingSC.ExcludeEasy = false;
            }
            else if (cboEasyDetails.Text == "With EASI")
            {
                HoldingSC.IncludeEasy = true;
                HoldingSC.ExcludeEasy = false;
            }
            else if (cboEasyDetails.Text == "Without EASI")
            {
                HoldingSC.ExcludeEasy = true;
                HoldingSC.IncludeEasy = false;
            }
        }
        void cboDigitalDetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboDigitalDetails.Text == "All")
            {
                HoldingSC.IncludeDigital = false;
                HoldingSC.ExcludeDigital = false;
            }
            else if (cboDigitalDetails.Text == "With Digital Signature")
            {
                HoldingSC.IncludeDigital = true;
                HoldingSC.ExcludeDigital = false;
            }
            else if (cboDigitalDetails.Text == "Without Digital Signature")
            {
                HoldingSC.ExcludeDigital = true;
                HoldingSC.IncludeDigital = false;
            }
        }

        #region SreachPanel Operations

        /// <summary>
        /// Handles client picks: the chosen row's cClientBoId becomes the BO ID filter. A null
        /// selection changes nothing.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null) return;

            if (e.Identity.ToString() == "FilterClient")
            {
                var curSelectedClient = (SelectedClientSC)e.GridSelectedItem;
                this.HoldingSC.FilterBOID = curSelectedClient.cClientBoId;
            }
        }

        #endregion

        /// <summary>
        /// Dropping the cache as well as the grid means a later DP change will not prompt again
        /// until new data is loaded.
        /// </summary>
        void ClearData() 
        {

            this._ReportGlobHoldSC = null;
            this.DgvHoldingList = null;
        }

        #endregion

        /// <summary>
        /// Checks the typed BO ID only while the value is changing; blank input is not checked.
        /// </summary>
        private void TxtFilterBoid_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    // The typed text is converted to a full BO ID for the selected company before
                    // it is compared with the client list.
                    var _BOID = AppHelpers.ConvertToBOID(e.Value.ToString(), dpComBoEdit.SelectedCompany);
                    HoldingSC.FilterBOID = _BOID;

                    // With no client list yet, the fetch starts and validity is left unchanged;
                    // the completion handler then calls DoValidate, which runs this check again
                    // against the loaded list.
                    if (_Clients == null || _Clients.Count == 0)
                    {
                        this.FetchClientData("Text");
                        return;
                    }
                    // A BO ID that matches no loaded client marks the editor invalid with "Invalid
                    // BO ID.".
                    if (!this._Clients.Any(x => x.cClientBoId == HoldingSC.FilterBOID))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid BO ID.";
                        return;
                    }
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;

                }
            }
        }


        #region Event Handler

        /// <summary>
        /// Fills _ClosingDates for the date search panel.
        /// </summary>
        void MainReport_GetCompanyAddrDataCompleted(object sender, BelmeRa.MainReportRef.GetCompanyAddrDataCompletedEventArgs e) 
        {
            //Service Clean-Up
            _MainReportSrvClient.GetCompanyAddrDataCompleted -= MainReport_GetCompanyAddrDataCompleted;

            if (e.Error != null) //Show Error If Any
            {
                this.IsLoading = false;
                this.ShowServiceError(e.Error); return;
            }

            ListContainer objList = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The first list in the container holds the report dates; they are sorted newest
            // DSTARTTRANSACTIONDATE first so the panel shows recent dates at the top.
            this._ClosingDates = objList.GetSourceOfType<List<ReportDateSC>>(0).OrderByDescending(x => x.DSTARTTRANSACTIONDATE).ToList(); 
            // The firm filter uses HoldingSC.NFIRMNUMBER as it is when the response arrives.
            this._ClosingDates = this._ClosingDates.Where(x => x.NFIRMNUMBER == this.HoldingSC.NFIRMNUMBER).ToList();
            this.IsLoading = false;
        }
        void _MainReportSrvClient_GetGlobBoHoldingwithvalueCompleted(object sender, BelmeRa.MainReportRef.GetGlobBoHoldingwithvalueCompletedEventArgs e) 
        {
            //Service Clean-Up
            _MainReportSrvClient.GetGlobBoHoldingwithvalueCompleted -= _MainReportSrvClient_GetGlobBoHoldingwithvalueCompleted;

            if (e.Error != null) //Show Error If Any
            {
                this.IsLoading = false;
                ExceptionType? exType = this.ShowServiceError(e.Error); 
                return;
            }
            // The full response is cached, so the POA, EASI and digital filters can be reapplied
            // without another service call.
            this._ReportGlobHoldSC = Decompressor.DeSerialize<List<ReportGlobHoldSC>>(e.Result); 
            // Assigning through DgvHoldingList also sets the grid tooltip.
            this.DgvHoldingList = DPWisedAndDigitalUnwiseData();

        

            this.IsLoading = false;
        }

        /// <summary>
        /// The response is only checked for null, which shows "No Transaction Available"; otherwise
        /// nothing more is displayed.
        /// </summary>
        void MainReport_GetTranStReportZoomCompleted(object sender, BelmeRa.MainReportRef.GetTranStReportZoomCompletedEventArgs e) 
        {
            //Service Clean-Up
            _MainReportSrvClient.GetTranStReportZoomCompleted -= MainReport_GetTranStReportZoomCompleted;

            if (e.Error != null) //Show Error If Any
            {
                this.IsLoading = false;
                ExceptionType? exType = this.ShowServiceError(e.Error); 
                return;
            }

            ListContainer objList = Decompressor.DeSerialize<ListContainer>(e.Result); 
            this.IsLoading = false;

            if (objList == null)
                ShowInformation("No Transaction Available");
        }

          /// <summary>
          /// Completes the client fetch started by FetchClientData.
          /// </summary>
          void MainReport_GetBoHoldingSingleCompleted(object sender, BelmeRa.MainReportRef.GetBoHoldingSingleCompletedEventArgs e) 
        {
            // IsLoading is reset before the error check, so it is cleared on both the error and
            // the success path.
            this.IsLoading = false;
            //Service Clean-Up
            _MainReportSrvClient.GetBoHoldingSingleCompleted -= MainReport_GetBoHoldingSingleCompleted;

            if (e.Error != null) //Show Error If Any
            {
                ExceptionType? exType = this.ShowServiceError(e.Error); ;
                return;
            }

            this._Clients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

            // "BoPanel" came from the search button, so the client panel opens with the freshly
            // loaded list; this is the same setup as in TxtFilterBoid_SearchClicked.
            if (e.UserState.ToString() == "BoPanel") //bopanel Clicked
            {
                this.HoldingSC.FilterBOID = ((ReportBaseSC)HoldingSC).ScreenClientID;
                this.SearchPanel.Initialize(this._Clients, "FilterClient");
                this.SearchPanel.SetColumnNames("BoID", "Client Name", "Pan No", "Email Id", "Mobile Number");
                this.SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
                this.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                this.SearchPanel.ShowSearchPanel(); 
                return;
            }

            //Valdate Only
            if (!this._Clients.Any(x => x.cClientBoId == HoldingSC.FilterBOID))
            {
                // Revalidating the editor now that the list is loaded marks it invalid through
                // TxtFilterBoid_Validate; the message box tells the user as well.
                var v=this.txtFilterBoid.DoValidate();
                base.ShowInformation("Invalid BO ID."); 
            }
        }
        #endregion 

        #region IBaseControl Members

        public MyBackStage GetBackStageControl() 
        {
            return null;
        }

        public object GetExcelParameters() 
        {
            return null;
        }

        /// <summary>
        /// Aborts the proxy so any pending call is dropped, removes several event handlers, and
        /// sets controls and cached lists to null; the control is not usable afterwards.
        /// </summary>
        public void Dispose() 
        {
            if (_MainReportSrvClient != null) 
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient = null;
            }
            this.SearchPanel.RowSearchedClicked -= SearchPane_ClientRowClicked; 
            this.DgvHoldingData.MasterRowExpanded -= DgvHolding_MasterRowExpanded;
            this.tbl.RowDoubleClick -= DgvHoldingView_RowDoubleClick;
            this.dpComBoEdit.ItemsSource = null;
            this.dpComBoEdit = null; 
            this.DgvHoldingData.ItemsSource = null;
            this.tbl = null;
            this.DgvHoldingData = null; 
            this._ClosingDates = null;  
            this._CompanyDetails = null; 
            this._Families = null;
            this.HoldingSC = null; 
            this.Tempx = null;
            this.oprBase = null;
            this.BranchFamilyControl = null; 
            this._ReportGlobHoldSC = null;   
            this.cboDigitalDetails = null;
            this.cboEasyDetails = null; 
            this.cboPOADetails = null;    
            this.CColumn = null;
            this.ddpBase = null;
            this.dtTest = null;
            this.btnPeriod = null;  
            this._group = null; 
            this.LytHoldingData = null;
            this.DecColumn = null;
            this.NSQty = null;   
            this.CCMHolder = null;
            this.CISINSHRTNM = null;     
            this.NDMAT = null;
            this.CODDNM = null;
            this.NSTKSRT = null; 
            this.dblPoaStatus = null;
            this.dblOmdt = null;    
            this.dblDigitalstatus = null;
            this.dblEasiFc = null; 
            this.NVALUE = null;
            this.txtFilterBoid = null; 
        }

        #endregion

        #region IBaseControl Members

        public string GetTitle() 
        {
            return "Holding [Across With Value]";
        }

        #endregion

        #region IBaseControl Members

        public Operations GetCRUDControl() 
        {
            return this.oprBase;
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Connects the shared operations bar to this screen: Excel runs ExportExcel, Refresh runs
        /// IsValid (which loads data), and Clear runs ClearItems.
        /// </summary>
        public void IntializeCRUD() 
        {
            this.oprBase.ExcelFunc = ExportExcel; 
            this.oprBase.RefreshFunc = IsValid; //Call IsValid() on Refresh
            this.oprBase.ClearFunc = ClearItems; //Call Clear on ResetControl
        }

        /// <summary>
        /// Builds a text header and exports the grid as shown. Example: firm 12, a report date and
        /// BO ID set gives "Family Head : 12", "Report Date : …", "BO ID : …", then "HOLDING
        /// STATEMENT", each on its own line. The BO ID line is left out when the filter is blank.
        /// </summary>
        bool ExportExcel() 
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(string.Format("Family Head : {0}{1}", dpComBoEdit.SelectedFirmNumber, Environment.NewLine));
            sb.Append(string.Format("Report Date : {0}{1}", HoldingSC.DFROMDATE, Environment.NewLine));

            if (!string.IsNullOrWhiteSpace(this.HoldingSC.FilterBOID))
            {
                sb.Append(string.Format("BO ID : {0}{1}", this.HoldingSC.FilterBOID, Environment.NewLine));
            }

            sb.Append(string.Format("HOLDING STATEMENT {0}", Environment.NewLine));
            // The header is stored on the view before ExportToExcel so it is included in the
            // exported sheet.
            this.tbl.CustomReportHeader = sb.ToString();
            this.tbl.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Resets the dates to now, the BO ID filter to empty, the family control and the three
        /// combos to their first entry, "All", then clears the grid rows.
        /// </summary>
        bool ClearItems() 
        {
            this.HoldingSC.DFROMDATE = DateTime.Now;
            this.HoldingSC.DMARKETDATE = DateTime.Now;
            this.HoldingSC.FilterBOID = string.Empty;
            this.BranchFamilyControl.ClearAll();
            this.cboEasyDetails.SelectedIndex = 0;
            cboPOADetails.SelectedIndex = 0;
            this.cboDigitalDetails.SelectedIndex = 0;

            //Reset Dgv
            this.DgvHoldingData.ItemsSource = null;
            return true;
        }

        #endregion




        #region IBaseControl Members


        /// <summary>
        /// Focus goes to the DP combo first.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return this.dpComBoEdit; }
        }

        #endregion
    }
}
