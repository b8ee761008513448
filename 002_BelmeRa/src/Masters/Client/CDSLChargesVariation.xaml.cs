namespace BelmeRa.Masters.Client
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;

    using DevExpress.Xpf.Editors;

    using BelmeRa.BLL;
    using BelmeRa.DataControls;
    using BelmeRa.HelpersRef;
    using BelmeRa.MainReportRef;
    using BelmeRa.MastersRef;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters.Client;
    using BelmeRa.Model.Reports;
    using BelmeRa.Report;
    using BelmeRa.Report.Controls;

    using AppControls;

    /// <summary>
    /// Interaction logic for CDSLChargesVariation.xaml
    /// </summary>
    public partial class CDSLChargesVariation : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        #region Fields

        private CheckEdit _CheckEdit = null;

        private List<SelectedClientSC> _FromClicked = null;

        private string gStrChargeFlag = string.Empty;

        private string gStrFileName = string.Empty;

        private HelpersSrvClient HelpersService = null;

        private MainReportSrvClient MainReportService = null;

        private MastersSrvClient MastersService = null;

        private int RowHandle;

        private ComboBoxData CmbBoxOldChargeCode = new ComboBoxData();

        private ComboBoxData CmbBoxNewChargeCode = new ComboBoxData();

        private List<SelectedClientSC> clientList = null;

        private List<SelectedClientSC> filteredClientList = null;

        private CompanySC companySC = null;

        #endregion

        #region Constructors and Destructors

        public CDSLChargesVariation()
        {
            this.InitializeComponent();

            this._CDSLChargesVariationSC = new CDSLChargesVariationSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            this.HelpersService = ServiceFactory.GetHelpersSrvClient();
            this.MainReportService = ServiceFactory.GetMainReportSrvClient();
            this.MastersService = ServiceFactory.GetMastersSrvClient();

            this._CompanySC = BelmeRa.Data.Companies.Single(c => c.NFIRMNUMBER == this._CDSLChargesVariationSC.NFIRMNUMBER);

            this._CDSLChargesVariationSC.SetCompany(this._CompanySC);
            BranchFamily.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(this.BranchFamily_EditValueChanged);

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(this.SearchPane_ClientRowClicked);
            SearchPanel.SearchPanelClosed += new EventHandler<SearchPanelClosedArgs>(this.SearchPanel_SearchPanelClosed);
            SearchPanel.SearchPanelOpened += new EventHandler<SearchPanelOpenedArgs>(this.SearchPanel_SearchPanelOpened);
            this.IsLoading = true;
            this.HelpersService.GetCDSLChargeCodeCompleted += new EventHandler<GetCDSLChargeCodeCompletedEventArgs>(this._HelpersSrvClient_GetCDSLChargeCodeCompleted);
            this.HelpersService.GetCDSLChargeCodeAsync(this.DpCombo.SelectedFirmNumber, null);
            this.InitUDSControl();
            this.MainReportService.GetBoHoldingSingleCompleted += new EventHandler<GetBoHoldingSingleCompletedEventArgs>(this._MainReportSrvClient_GetBoHoldingSingleCompleted);
            this.MastersService.SaveCDSLChargesVariationDetailsCompleted += new EventHandler<SaveCDSLChargesVariationDetailsCompletedEventArgs>(this._MastersSrvClient_SaveCDSLChargesVariationDetailsCompleted);
            this.HelpersService.GetClientListCompleted += new EventHandler<GetClientListCompletedEventArgs>(this._HelpersSrvClient_GetClientListCompleted);
        }

        #endregion

        #region Public Properties

        public List<SelectedClientSC> _ClientList
        {
            get
            {
                return this.clientList;
            }

            set
            {
                this.clientList = value;
            }
        }

        public List<SelectedClientSC> _FilteredClientList
        {
            get
            {
                return this.filteredClientList;
            }
            set
            {
                this.filteredClientList = value;
            }
        }

        public CDSLChargesVariationSC _CDSLChargesVariationSC
        {
            get
            {
                return this.DataContext as CDSLChargesVariationSC;
            }

            set
            {
                this.DataContext = value;
            }
        }

        private ObservableCollection<SelectedClientSC> UDSCollection
        {
            get
            {
                return this.UDSControl.dgUDSSearchView.ItemsSource as ObservableCollection<SelectedClientSC>;
            }
            set
            {
                this.UDSControl.dgUDSSearchView.ItemsSource = value;
            }
        }

        public CompanySC _CompanySC
        {
            get
            {
                return this.companySC;
            }

            set
            {
                this.companySC = value;
            }
        }

        #endregion

        #region Public Methods and Operators

        public void Dispose()
        {
            if (this.HelpersService != null)
            {
                this.HelpersService.Abort();
            }

            if (this.MastersService != null)
            {
                this.MastersService.Abort();
            }

            if (this.MainReportService != null)
            {
                this.MainReportService.Abort();
            }

            this.MainReportService.GetBoHoldingSingleCompleted -= new EventHandler<GetBoHoldingSingleCompletedEventArgs>(this._MainReportSrvClient_GetBoHoldingSingleCompleted);
            this.MastersService.SaveCDSLChargesVariationDetailsCompleted -= new EventHandler<SaveCDSLChargesVariationDetailsCompletedEventArgs>(this._MastersSrvClient_SaveCDSLChargesVariationDetailsCompleted);
            this.HelpersService.GetCDSLChargeCodeCompleted -= new EventHandler<GetCDSLChargeCodeCompletedEventArgs>(this._HelpersSrvClient_GetCDSLChargeCodeCompleted);
            this.HelpersService.GetClientListCompleted -= new EventHandler<GetClientListCompletedEventArgs>(this._HelpersSrvClient_GetClientListCompleted);
            this.BranchFamily.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(this.BranchFamily_EditValueChanged);
            ClientDetails.SearchClicked -= new ClientDetails.SearchClickHandler(this.ClientDetails_SearchClicked);
            this._CheckEdit.EditValueChanged -= new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
            this.chkEntireBranch.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.ChkEntireBranch_Validate);
            this.chkEntireFamily.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.ChkEntireFamily_Validate);
            UDSControl.dgvUDSSearchView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(this.DgvUDSSearchView_PreviewKeyPressed);
            UDSControl.dgvUDSSearchView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvUDSSearchView_CellValueChanged);
            UDSControl.chkUDS.EditValueChanged -= new EditValueChangedEventHandler(this.chkUDS_EditValueChanged);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(this.SearchPane_ClientRowClicked);
            SearchPanel.SearchPanelClosed -= new EventHandler<SearchPanelClosedArgs>(this.SearchPanel_SearchPanelClosed);
            SearchPanel.SearchPanelOpened -= new EventHandler<SearchPanelOpenedArgs>(this.SearchPanel_SearchPanelOpened);

            this._CheckEdit = null;
            this._FromClicked = null;
            this._CompanySC = null;
            this._CDSLChargesVariationSC = null;
            this._ClientList = null;
            this._FilteredClientList = null;
            this.UDSCollection = null;
            this.DpCombo = null;
            this.chkEntireBranch = null;
            this.chkEntireFamily = null;
            this.BranchFamily = null;
            this.ClientDetails = null;
            this.UDSControl = null;
        }

        public string GetTitle()
        {
            return "CDSL Charges Variation";
        }

        public Operations GetCRUDControl()
        {
            return this.Operations;
        }

        public void IntializeCRUD()
        {
            this.Operations.SaveFunc = this.Save;
            this.Operations.ValidateFunc = this.ValidateMasters;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return this.DpCombo;
                }

                return this.dtDate;
            }
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region Methods

        private void Logging(string line, string Dirname, string filename)
        {
            var content = line + ":" + "   " + "Date : " + DateTime.Today.ToString("D") + "   " + DateTime.Now.ToString("T") + " " + filename;

            var path = AppDomain.CurrentDomain.BaseDirectory + @"\logs\" + Dirname + DateTime.Today.ToString("D") + "_";

            using (var sw = new StreamWriter(File.Open(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(content);

                sw.Close();
            }
        }

        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }

            this._CheckEdit = (CheckEdit)sender;

            MyMessageBox objMessageBox = null;

            if (!string.IsNullOrWhiteSpace(this._CDSLChargesVariationSC.CTOCLIENTID)
                || !string.IsNullOrWhiteSpace(this._CDSLChargesVariationSC.CFROMCLIENTID)
                || !string.IsNullOrWhiteSpace(this._CDSLChargesVariationSC.CTOCLIENTNAME)
                || !string.IsNullOrWhiteSpace(this._CDSLChargesVariationSC.CFROMCLIENTNAME))
            {
                objMessageBox = MyMessageHelper.ShowConfirmation("Are you sure you want to change the selection mode since this will reset the selected clients?");
                objMessageBox.Closing += (s, args) =>
                {
                    if (objMessageBox.DialogResult == true)
                    {
                        this._ClientList = null;
                        this._CDSLChargesVariationSC.CFROMCLIENTNAME = null;
                        this._CDSLChargesVariationSC.CFROMCLIENTID = null;
                        this._CDSLChargesVariationSC.CTOCLIENTNAME = null;
                        this._CDSLChargesVariationSC.CTOCLIENTID = null;

                        this.IsAllowEditing();
                    }
                    else
                    {
                        this._CheckEdit.EditValueChanged -= new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
                        this._CheckEdit.IsChecked = false;
                        this._CheckEdit.EditValueChanged += new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
                    }
                };
                return;
            }

            if (this._FromClicked != null)
            {
                if (this._FromClicked.Count > 0)
                {
                    objMessageBox = MyMessageHelper.ShowConfirmation("Are you sure you want to change the selection mode since this will reset the selected clients?");

                    objMessageBox.Closing += (s, args) =>
                    {
                        if (objMessageBox.DialogResult == true)
                        {
                            this._CDSLChargesVariationSC.UDSClients = string.Empty;

                            this._FromClicked.Clear();

                            this.IsAllowEditing();
                        }
                        else
                        {
                            this._CheckEdit.EditValueChanged -= new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
                            this._CheckEdit.IsChecked = true;
                            this._CheckEdit.EditValueChanged += new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
                        }
                    };
                    return;
                }
            }

            this.IsAllowEditing();
        }

        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            this._CheckEdit = (CheckEdit)sender;
            this._CheckEdit.EditValueChanged += new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
            this._CheckEdit.IsEnabled = true;
            this._CheckEdit.Loaded -= new RoutedEventHandler(this.chkSlider_Loaded);
        }

        private void IsAllowEditing()
        {
            if (this._CheckEdit == null)
            {
                return;
            }

            if (!this._CheckEdit.IsChecked.Value)
            {
                this._CDSLChargesVariationSC.UDS = false;
                this._CDSLChargesVariationSC.NONE = true;
                this._CDSLChargesVariationSC.CODE = false;
                this._CDSLChargesVariationSC.ALPHA = false;
                this._CDSLChargesVariationSC.inentirebranch = "false";
                this._CDSLChargesVariationSC.inentirefamily = "false";

                this.UDSControl.dgvUDSSearchView.CancelEditExtended();

                ((Storyboard)this.Resources["SlideNormalIn"]).Begin();
            }
            else
            {
                this._CDSLChargesVariationSC.UDS = true;
                this._CDSLChargesVariationSC.NONE = true;
                this._CDSLChargesVariationSC.CODE = false;
                this._CDSLChargesVariationSC.ALPHA = false;
                this._CDSLChargesVariationSC.inentirebranch = "false";
                this._CDSLChargesVariationSC.inentirefamily = "false";

                this.UDSCollection = new ObservableCollection<SelectedClientSC>();
                this.UDSControl.dgvUDSSearchView.BeginEditExtended();

                ((Storyboard)this.Resources["SlideAdvancedIn"]).Begin();
            }
        }

        private void GetClients(object sender, BOIDSearchedArg e)
        {
            if (e.SearchEditType == SearchEditType.Single)
            {
                BOIDEdit objBOID = sender as BOIDEdit;

                if (e.BOID != null)
                {
                    var BOIDValue = AppHelpers.ConvertToBOID(e.BOID, this.DpCombo.SelectedCompany);

                    if (this._ClientList != null)
                    {
                        this.FillClients(sender, e);
                    }
                    else
                    {
                        HelpersService.GetClientListAsync(this.DpCombo.SelectedFirmNumber, BOIDValue, true, objBOID);
                    }
                }
                else if (objBOID.Name == "chkFromToClient")
                {
                    this.SetFromClient(null);
                }
                else
                {
                    this.SetToClient(null);
                }
            }

            if (e.SearchEditType == SearchEditType.Multi)
            {
                if (this._ClientList == null)
                {
                    this.IsLoading = true;

                    Tuple<object, BOIDSearchedArg> state = new Tuple<object, BOIDSearchedArg>(sender, e);

                    this.MainReportService.GetBoHoldingSingleAsync(
                        this._CDSLChargesVariationSC.DFROMDATE.GetString(),
                        "0",
                        this._CDSLChargesVariationSC.NFIRMNUMBER,
                        ModuleHelper.IsBranchLogin,
                        User.Current.LoginName,
                        Company.Current.CFINANCIALYEAR,
                        state);
                }
                else
                {
                    this.FillClients(sender, e);
                }
            }
        }

        private void FillClients(object sender, BOIDSearchedArg e)
        {
            if (this._CDSLChargesVariationSC.ALPHA)
            {
                this._ClientList = this._ClientList.OrderBy(ca => ca.cClientName).ToList();
            }

            if (this._CDSLChargesVariationSC.CODE)
            {
                this._ClientList = this._ClientList.OrderBy(ca => ca.cClientBoId).ToList();
            }

            var v = sender is BOIDEdit ? (sender as BOIDEdit).Name : string.Empty;

            if (!(sender is BOIDEdit))
            {
                v = "chkUDS";
            }

            if (e.SearchEditType == SearchEditType.Multi)
            {
                if (this._CDSLChargesVariationSC.UDS)
                {
                    this._FromClicked = this.FilterBranchTransfer();

                    if (this.UDSCollection != null)
                    {
                        if (this.UDSCollection.Count > 0)
                        {
                            foreach (SelectedClientSC item in this.UDSCollection)
                            {
                                this._FromClicked.Where(gj => gj.cClientBoId == item.cClientBoId).ToList().ForEach(jh => jh.Metadata = true);
                            }
                        }
                        else
                        {
                            this._FromClicked.Where(jh => Convert.ToBoolean(jh.Metadata)).ToList().ForEach(jh => jh.Metadata = false);
                        }
                    }
                    else
                    {
                        this._FromClicked.Where(jh => Convert.ToBoolean(jh.Metadata)).ToList().ForEach(jh => jh.Metadata = false);
                    }

                    SearchPanel.Initialize(this._FromClicked.ToObservableCollection(), "chkUDS");
                    SearchPanel.DgvSearchView.SelectionBoxVisible = true;
                    SearchPanel.GridControl.View.NavigationStyle = DevExpress.Xpf.Grid.GridViewNavigationStyle.Cell;
                    SearchPanel.SetColumnNames(new string[] { "cClientBoId", "cClientName", "cagcode", "cagname", "cInternalrefno" });
                    SearchPanel.SetColumnWidth(new int[] { 120, 200, 100, 100, 100 });
                    SearchPanel.GridControl.Columns[0].AllowEditing = DevExpress.Utils.DefaultBoolean.True;

                    SearchPanel.ShowSearchPanel();
                }
                else
                {
                    this._FilteredClientList = this.FilterBranchTransfer();
                    this._FilteredClientList = this._FilteredClientList.Select(c => { c.Metadata = false; return c; }).ToList();
                    this._FilteredClientList = this._FilteredClientList.OrderBy(ca => ca.cClientBoId).ToList();

                    SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                    SearchPanel.Initialize(this._FilteredClientList, v);
                    SearchPanel.SetColumnNames(new string[] { "cClientBoId", "cClientName", "cagcode", "cagname", "cInternalrefno" });
                    SearchPanel.SetColumnWidth(new int[] { 120, 200, 100, 100, 100 });

                    SearchPanel.GridControl.View.AllowEditing = false;
                    SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                this._FilteredClientList = this.FilterBranchTransfer();
                this.FilterClients(sender, e, v);
            }
        }

        private void SetToClient(List<ClientDetailsSC> ListClient)
        {
            if (ListClient != null)
            {
                this.ClientDetails.ReportBase.CTOCLIENTID = ListClient[0].CCLIENTBOID;
                this.ClientDetails.ReportBase.CTOCLIENTNAME = ListClient[0].CCLIENTNAME;
                MyControlManager.SetIsRequired(this.ClientDetails.BOID.BOIDTextEdit, true);
            }
            else
            {
                this.ClientDetails.ReportBase.CTOCLIENTID = null;
                this.ClientDetails.ReportBase.CTOCLIENTNAME = string.Empty;
            }
        }

        private void SetFromClient(List<ClientDetailsSC> ListClient)
        {
            if (ListClient != null)
            {
                this.ClientDetails.ReportBase.CFROMCLIENTID = ListClient[0].CCLIENTBOID;
                this.ClientDetails.ReportBase.CFROMCLIENTNAME = ListClient[0].CCLIENTNAME;
                MyControlManager.SetIsRequired(this.ClientDetails.BOID.BOIDTextEdit, true);
            }
            else
            {
                this.ClientDetails.ReportBase.CFROMCLIENTID = null;
                this.ClientDetails.ReportBase.CFROMCLIENTNAME = string.Empty;
            }
        }

        private List<SelectedClientSC> FilterBranchTransfer()
        {
            this._FilteredClientList = this._ClientList.Where(c => c.nFirmnumber == this._CDSLChargesVariationSC.NFIRMNUMBER).ToList();

            if (!string.IsNullOrWhiteSpace(this._CDSLChargesVariationSC.CBRANCHCODE))
            {
                this._FilteredClientList = this._FilteredClientList.Where(c => c.cBranchCode == this._CDSLChargesVariationSC.CBRANCHCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(this._CDSLChargesVariationSC.CGROUPCODE))
            {
                this._FilteredClientList = this._FilteredClientList.Where(c => c.cGroupCode == this._CDSLChargesVariationSC.CGROUPCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(this._CDSLChargesVariationSC.CFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(this._CDSLChargesVariationSC.CTOFAMILYCODE))
            {
                this._FilteredClientList = this._FilteredClientList.Where(c => string.Compare(c.cFamilyCode, this._CDSLChargesVariationSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0
                    && string.Compare(c.cFamilyCode, this._CDSLChargesVariationSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();
            }

            return this._FilteredClientList;
        }

        private void FilterClients(object sender, BOIDSearchedArg e, string fieldname)
        {
            if (this._FilteredClientList.Any(k => k.cClientBoId == e.BOID))
            {
                if (fieldname != "chkUDS")
                {
                    e.IsValid = true;
                }

                var FilteredClient = this._FilteredClientList.Where(k => k.cClientBoId == e.BOID).FirstOrDefault();

                if (fieldname == "chkFromToClient")
                {
                    this.ClientDetails.SetFromClient(FilteredClient);
                    return;
                }

                if (fieldname == "chkUDSFromClient")
                {
                    this.ClientDetails.SetToClient(FilteredClient);
                    if (this._CDSLChargesVariationSC.ALPHA)
                    {
                        if (string.CompareOrdinal(this._CDSLChargesVariationSC.CFROMCLIENTNAME, this._CDSLChargesVariationSC.CTOCLIENTNAME) > 0)
                        {
                            this.ShowInformation("To Client name should be higher than From Client name.");
                            e.IsValid = false;

                            this.ClientDetails.ClearToClient();
                        }
                        else
                        {
                            this.ClientDetails.SetToClient(FilteredClient);
                        }
                    }

                    if (this._CDSLChargesVariationSC.CODE)
                    {
                        if (string.CompareOrdinal(this._CDSLChargesVariationSC.CFROMCLIENTID, this._CDSLChargesVariationSC.CTOCLIENTID) > 0)
                        {
                            this.ShowInformation("To Client name should be higher than From Client name.");
                            e.IsValid = false;

                            this.ClientDetails.ClearToClient();
                            return;
                        }
                        else
                        {
                            this.ClientDetails.SetToClient(FilteredClient);
                        }
                    }
                }

                if (fieldname == "chkUDS")
                {
                    this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "CustomName", FilteredClient.cClientName);
                    this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "FirmNumber", FilteredClient.nFirmnumber);
                    this.IsLoading = false;
                    return;
                }
            }
            else
            {
                if (fieldname == "chkUDS")
                {
                    this.ShowInformation("BOID is not valid", () => { this.UDSControl.dgvUDSSearchView.ShowEditor("BoID"); this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "BoID", null); });
                }
                else
                {
                    e.ErrorContent = "BOID not correct";
                    e.IsValid = false;
                }
            }
        }

        private void SetUDSCollection()
        {
            this.UDSCollection = new ObservableCollection<SelectedClientSC>();
            ObservableCollection<SelectedClientSC> temp = SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedClientSC>;
            foreach (var item in temp.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ToObservableCollection())
            {
                this.UDSCollection.Add(item.Clone() as SelectedClientSC);
            }

            this.UDSControl.chkUDS.IsChecked = false;
        }

        private void InitUDSControl()
        {
            this.UDSControl.chkUDS.EditValueChanged += new EditValueChangedEventHandler(this.chkUDS_EditValueChanged);
            this.UDSControl.dgvUDSSearchView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvUDSSearchView_CellValueChanged);
            UDSControl.dgvUDSSearchView.PreviewKeyPressed += new EventHandler<PreviewKeyPressedArgs>(this.DgvUDSSearchView_PreviewKeyPressed);
            this.UDSControl.SetFieldNames(new string[] { "BoID", "CustomName", "FirmNumber" });
            this.UDSControl.SetColumnHeaders(new string[] { "Client BOID", "Client Name", "Firm Number" });
            this.UDSControl.BoId.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
        }

        private bool CheckForUdsClients(string BoId)
        {
            if (this.UDSCollection.Count(i => i.cClientBoId == BoId) > 1)
            {
                this.ShowInformation("This Client is already present in the list.");
                return true;
            }
            else
            {
                return false;
            }
        }

        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (e.Property == PropertyName.Branch)
            {
                this.BranchFamily.ClearBranch();

                this.BranchFamily.ClearFromFamily();
                this.BranchFamily.ClearToFamily();
            }

            if (e.Property == PropertyName.Family)
            {
                this.BranchFamily.ClearFromFamily();
                this.BranchFamily.ClearToFamily();
            }

            if (e.Property == PropertyName.BranchFamily)
            {
                this.BranchFamily.ClearFromFamily();
                this.BranchFamily.ClearToFamily();
                this.ClientDetails.ClearAll();
            }

            if (e.Property == PropertyName.Group)
            {
                this.BranchFamily.ClearGroup();
            }
        }

        private void ClientDetails_SearchClicked(object sender, BOIDSearchedArg e)
        {
            this.GetClients(sender, e);
        }

        private void ChkEntireBranch_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value == null || this.BranchFamily == null)
            {
                return;
            }

            if ((bool)e.Value)
            {
                this.BranchFamily.ClearBranch();
                this.BranchFamily.ClearGroup();
            }

            this.BranchFamily.cmbBranchName.IsEnabled = !(bool)e.Value;
            this.BranchFamily.cmbGroupName.IsEnabled = !(bool)e.Value;
        }

        private void ChkEntireFamily_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value == null || this.BranchFamily == null)
            {
                return;
            }

            if ((bool)e.Value)
            {
                this.BranchFamily.ClearFromFamily();
                this.BranchFamily.ClearToFamily();
            }

            this.BranchFamily.txtCriteriaRangeTo1.IsEnabled = !(bool)e.Value;
            this.BranchFamily.txtCriteriaRangeTo.IsEnabled = !(bool)e.Value;
        }

        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (this.UDSControl.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }

            if (e.KeyEventArgs.Key == System.Windows.Input.Key.F2)
            {
                if (this.UDSControl.dgUDSSearchView.CurrentColumn.FieldName == "BoID")
                {
                    this.GetClients(sender, new BOIDSearchedArg((string)null, (BOIDEdit)null, SearchEditType.Multi));
                }
            }
        }

        private void DgvUDSSearchView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (e.Column == this.UDSControl.dgUDSSearchView.CurrentColumn)
            {
                return;
            }

            if (e.Value != null)
            {
                if (e.Column.FieldName == "BoID")
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        this.RowHandle = e.RowHandle;

                        var strBOID = this.UDSControl.dgUDSSearchView.GetCellDisplayText(e.RowHandle, e.Column);
                        strBOID = AppHelpers.ConvertToBOID2(strBOID, this.DpCombo.SelectedCompany);

                        if (!string.IsNullOrWhiteSpace(strBOID))
                        {
                            {
                                this.IsLoading = true;

                                this.UDSControl.dgvUDSSearchView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvUDSSearchView_CellValueChanged);
                                this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "BoID", strBOID);
                                this.UDSControl.dgvUDSSearchView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvUDSSearchView_CellValueChanged);
                            }

                            if (this.CheckForUdsClients(strBOID))
                            {
                                this.IsLoading = false;
                                return;
                            }

                            this.GetClients(sender, new BOIDSearchedArg(strBOID, (BOIDEdit)null, SearchEditType.Single));
                        }
                        else
                        {
                            this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "FirmNumber", null);
                            this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "BoID", null);

                            this.ShowInformation("BOID is not valid");
                        }
                    }
                }

                if (e.Column.FieldName == "BoID")
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "CustomName", null);
                        this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "FirmNumber", null);
                    }
                }
            }
        }

        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    if (this._ClientList == null)
                    {
                        this.GetClients(sender, new BOIDSearchedArg(string.Empty, (BOIDEdit)null, SearchEditType.Multi));
                    }
                    else
                    {
                        this.FillClients(sender, new BOIDSearchedArg(string.Empty, (BOIDEdit)null, SearchEditType.Multi));
                    }
                }
                else
                {
                    this.ClientDetails.AllClients.IsChecked = true;
                }
            }
        }

        private void SearchPane_ClientRowClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
            {
                return;
            }

            SelectedClientSC c;
            SelectedClientSC cTo;
            string x = Convert.ToString(e.Identity);

            if (!this._CDSLChargesVariationSC.UDS)
            {
                if (x == "chkFromToClient")
                {
                    c = (SelectedClientSC)e.GridSelectedItem;
                    this.ClientDetails.SetFromClient(c);
                }
                else if (x == "chkUDSFromClient")
                {
                    cTo = (SelectedClientSC)e.GridSelectedItem;

                    this.ClientDetails.SetToClient(cTo);

                    BOIDSearchedArg arg = new BOIDSearchedArg(this._CDSLChargesVariationSC.CTOCLIENTID, this.ClientDetails.BOID, SearchEditType.Single);

                    this.FilterClients(this.ClientDetails.BOID, arg, e.Identity.ToString());
                }
            }
            else
            {
                if (this._CDSLChargesVariationSC.UDS)
                {
                    if (!SearchPanel.DgvSearchView.SelectionBoxVisible)
                    {
                        SelectedClientSC s = (SelectedClientSC)e.GridSelectedItem;

                        if (!this.UDSCollection.Contains(s))
                        {
                            this.UDSControl.dgUDSSearchView.SetCellValue(this.UDSControl.dgvUDSSearchView.FocusedRowHandle, "BoID", s.cClientBoId);
                            this.UDSControl.dgUDSSearchView.SetCellValue(this.UDSControl.dgvUDSSearchView.FocusedRowHandle, "CustomName", s.cClientName);
                            this.UDSControl.dgUDSSearchView.SetCellValue(this.UDSControl.dgvUDSSearchView.FocusedRowHandle, "FirmNumber", s.nFirmnumber);
                        }
                    }
                    else
                    {
                        this.SetUDSCollection();
                    }
                }
            }
        }

        private void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            if (this.UDSCollection != null)
            {
                if (this.UDSCollection.Count > 0)
                {
                    if (SearchPanel.DgvSearch.ItemsSource != null)
                    {
                        foreach (SelectedClientSC item in (SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedClientSC>).Where(c => Convert.ToBoolean(c.Metadata)).ToList().ToObservableCollection())
                        {
                            item.Metadata = false;
                        }

                        foreach (SelectedClientSC item in this.UDSCollection)
                        {
                            (SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedClientSC>).Where(c => c.cClientBoId == item.cClientBoId && c.nFirmnumber == item.nFirmnumber).ToList().ForEach(c => c.Metadata = true);
                        }
                    }
                }
            }
        }

        private void SearchPanel_SearchPanelClosed(object sender, SearchPanelClosedArgs e)
        {
            string v = (string)e.Identity;

            if (v == "chkUDS")
            {
                this.SetUDSCollection();
            }
        }

        private void ChkCharge_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e != null)
            {
                if (e.Value == null)
                {
                    return;
                }

                this.cmbBoxOldChargeCode.IsEnabled = !(bool)e.Value;

                this._CDSLChargesVariationSC.COLDCHARGESELCTION = (bool)e.Value;
            }
        }

        #endregion

        #region Service Callbacks
        private void _MainReportSrvClient_GetBoHoldingSingleCompleted(object sender, GetBoHoldingSingleCompletedEventArgs e)
        {

            this.IsLoading = false;

            var state = ((Tuple<object, BOIDSearchedArg>)e.UserState);

            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            else
            {
                this._ClientList = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
                if (this._ClientList != null)
                {
                    this.FillClients(state.Item1, state.Item2);
                }
            }
        }
        
        private void _MastersSrvClient_SaveCDSLChargesVariationDetailsCompleted(object sender, SaveCDSLChargesVariationDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                this._CDSLChargesVariationSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
                this._CDSLChargesVariationSC.OLDEXPDATE = DefaultValue.Date;
                this.cmbBoxOldChargeCode.SelectedIndex = 0;
                this.cmbBoxNewChargeCode.SelectedIndex = 0;

                this._CDSLChargesVariationSC.UDSClients = string.Empty;

                if (this._FromClicked != null)
                {
                    this._FromClicked.Clear();
                }

                this._CheckEdit.IsChecked = false;

                this.ShowSavedSuccessfully(e.Result);
            }

            this.IsLoading = false;
        }

        private void _HelpersSrvClient_GetCDSLChargeCodeCompleted(object sender, GetCDSLChargeCodeCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var err = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer lst = Decompressor.DeSerialize(e.Result);
                this.cmbBoxOldChargeCode.ItemsSource = lst.GetSourceOfType<ComboBoxSource>(0);
                this.cmbBoxNewChargeCode.ItemsSource = lst.GetSourceOfType<ComboBoxSource>(0);
                if (lst.GetSourceOfType<ComboBoxSource>(0).Count > 0)
                {
                    this.cmbBoxOldChargeCode.SelectedIndex = 0;
                    this.cmbBoxNewChargeCode.SelectedIndex = 0;
                }
            }

            this.IsLoading = false;
        }

        private void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            this.IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                var objBOID = e.UserState as BOIDEdit;
                var lstClients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                if (objBOID != null)
                {
                    if (objBOID.Name == "chkFromToClient")
                    {
                        if (lstClients != null)
                        {
                            this.SetFromClient(lstClients);
                        }
                        else
                        {
                            this.SetFromClient(null);
                            this.ShowInformation("BOID is not valid");
                        }
                    }
                    else if (objBOID.Name == "chkUDSFromClient")
                    {
                        if (lstClients != null)
                        {
                            this.SetToClient(lstClients);
                        }
                        else
                        {
                            this.SetToClient(null);
                            this.ShowInformation("BOID is not valid");
                        }
                    }
                }
                else
                {
                    if (lstClients != null)
                    {
                        this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "CustomName", lstClients[0].CCLIENTNAME);
                        this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "FirmNumber", lstClients[0].NFIRMNUMBER);
                    }
                    else
                    {
                        this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "BoID", null);
                        this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "CustomName", null);
                        this.UDSControl.dgUDSSearchView.SetCellValue(this.RowHandle, "FirmNumber", null);

                        this.ShowInformation("BOID is not valid");
                    }
                }
            }
        }

        #endregion

        #region Save

        private bool Save()
        {
            this.IsLoading = true;

            string chargeFlag = "C";

            if (this.chkEntireBranch.IsChecked == false)
            {
                chargeFlag = "B";
            }

            if (this.chkEntireFamily.IsChecked == false)
            {
                chargeFlag = "F";
            }

            if (this._CDSLChargesVariationSC.NONE)
            {
                chargeFlag = "N";
            }

            if (this._CDSLChargesVariationSC.UDS)
            {
                chargeFlag = "U";
            }

            if (chargeFlag == "C")
            {
                chargeFlag = "N";
            }

            this.gStrChargeFlag = chargeFlag;

            if (this._CDSLChargesVariationSC.UDS)
            {
                if (this.UDSCollection.Count > 0)
                {
                    this._CDSLChargesVariationSC.CFILENAME = string.Format(
                       "{0}{1}",
                       Environment.NewLine,
                       string.Join(Environment.NewLine, this.UDSCollection.Select(c => MyMethods.GetCSV(new object[] { c.cClientBoId, c.cClientName, c.cdpinternalreferenceno, "false" })).ToArray()));
                }
                else
                {
                    this._CDSLChargesVariationSC.CFILENAME = string.Empty;
                }
            }
            else
            {
                this._CDSLChargesVariationSC.CFILENAME = string.Empty;
            }

            this.CmbBoxOldChargeCode = this.cmbBoxOldChargeCode.SelectedItem as ComboBoxData;
            this.CmbBoxNewChargeCode = this.cmbBoxNewChargeCode.SelectedItem as ComboBoxData;

            this._CDSLChargesVariationSC.OldCDSLCHRGCODE = this.CmbBoxOldChargeCode == null ? null : this.CmbBoxOldChargeCode.CValueMember;
            this._CDSLChargesVariationSC.NEWCDSLCHRGCODE = this.CmbBoxNewChargeCode == null ? null : this.CmbBoxNewChargeCode.CValueMember;

            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                if (this._CDSLChargesVariationSC.CFILENAME == string.Empty)
                {
                    this.MastersService.SaveCDSLChargesVariationDetailsAsync(this._CDSLChargesVariationSC, chargeFlag, null);
                }
                else
                {
                    try
                    {
                        Logging("Method Called of (Upload XML File)", "CDSLChargeVariSessionData", DateTime.Now.ToString("hh.mm tt"));
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Masters/Transaction/Client/HandlerCDSLChargesVariation.ashx");
                    UploadControl.Visibility = System.Windows.Visibility.Visible;
                    this.gStrFileName = string.Empty;
                    this.gStrFileName = Extensions.GenerateUploadFileName();
                    this.UploadControl.AddItem(this._CDSLChargesVariationSC.CFILENAME, this.gStrFileName, true);
                }
            }
            else
            {
                this.MastersService.SaveCDSLChargesVariationDetailsAsync(this._CDSLChargesVariationSC, chargeFlag, null);
            }

            return true;
        }

        private bool ValidateMasters()
        {
            if (this._CDSLChargesVariationSC.UDS)
            {
                if (this.UDSCollection.Count == 0)
                {
                    this.ShowInformation("Please enter atleast one client");
                    return false;
                }
            }

            return MyValidationHelper.IsValid(this);
        }

        #endregion

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            this._CDSLChargesVariationSC.CFILENAME = this.gStrFileName;
            this.MastersService.SaveCDSLChargesVariationDetailsAsync(this._CDSLChargesVariationSC, this.gStrChargeFlag, null);
            this.UploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
