/*
 * Lets a report user pick a From and To client for the report model that serves as the
 * DataContext, and writes the chosen ids and names into ReportBase. A typed value is turned into a
 * client id and matched against a cached client list (ActualClients), which is first narrowed by
 * firm, branch, group and family range. When nothing is cached, the lookup goes out
 * asynchronously: FRWiseData reports use the helpers service and all others use the main report
 * service. Each request carries the editor name as state, so its reply updates the right editor or
 * opens the shared search panel. The radio buttons decide which editors are enabled and required.
 * oBaseControl is only found in Loaded, so lookups and search-panel calls depend on Loaded having
 * run first.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.HelpersRef;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using Data = BelmeRa.Data;
using AppHelpers = BelmeRa.AppHelpers;
using DevExpress.Xpf.Editors;
using Decompressor = BelmeRa.Decompressor;

namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// Interaction logic for NewClientDetails.xaml
    /// </summary>
    public partial class NewClientDetails : IDisposable, IComponentConnector
    {
        
        /// <summary>
        /// Default 0. The validators use it to find the company in Data.Companies and send it to
        /// the client-list service, but SetFilterClients filters by ReportBase.NFIRMNUMBER instead.
        /// </summary>
        public static readonly DependencyProperty NFIRMNUMBERProperty =
            DependencyProperty.Register("NFIRMNUMBER", typeof(int), typeof(NewClientDetails), new PropertyMetadata(0));


        /*------------------- Variables -------------------*/

        Double _HorizontalRadioItemSpace;
        /// <summary>
        /// Under DelClientMst, typed values are matched as entered, and short inputs are also tried
        /// in converted form.
        /// </summary>
        ReportNames _ReportType;
        /// <summary>
        /// The host control found in Loaded. It supplies the loading flag, the information messages
        /// and the shared SearchPanel. It is null before Loaded and after Dispose or Unloaded.
        /// </summary>
        BaseControl oBaseControl;
        /// <summary>
        /// Used only on the FRWiseData path, to look up single clients by code.
        /// </summary>
        HelpersSrvClient _HelpersSrvClient;

        /// <summary>
        /// A subset of ActualClients that SetFilterClients rebuilds before every match, so that
        /// changes to branch, group or family on ReportBase are picked up.
        /// </summary>
        List<SelectedClientSC> _FilteredClients;
        /// <summary>
        /// Client cache. Null means not yet loaded, and only a full-list reply (LoadAll true) fills
        /// it. ClearData sets it back to null, which makes the next search or validation call the
        /// service again.
        /// </summary>
        public List<SelectedClientSC> ActualClients;
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Counts GetClientListAsync calls still waiting for a reply. The handler is subscribed
        /// only on the 0 to 1 step, so overlapping lookups share one subscription. For example, two
        /// quick validations take the count 0→1 (subscribe) and then 1→2; the first reply takes it
        /// to 1, and the second takes it to 0, clears loading and unsubscribes.
        /// </summary>
        int _PendingClientListLookups;
        /// <summary>
        /// Same counting scheme as _PendingClientListLookups, applied to the main report service's
        /// GetNewClientDetailsListAsync calls.
        /// </summary>
        int _PendingClientDetailsLookups;
        /// <summary>
        /// Backing value for the IsEnabled getter only; it doesn't feed into anything else here.
        /// </summary>
        bool _IsMainWindowLoaded;

        public ClientDetailsSC SelectedClientSC;
        public string OldFromBOID
        { get; set; }
        public string OldTOBOID
        { get; set; }

        /// <summary>
        /// Defaults to vertical and reaches the layout only when RadioOrientation is assigned.
        /// </summary>
        Orientation _RadioOrientation = Orientation.Vertical;

        /// <summary>
        /// FRWiseData sends typed lookups to the helpers service and passes search-button clicks on
        /// to SearchClicked subscribers.
        /// </summary>
        ReportListType _ControlReportType;

        public delegate void SearchClickHandler(object sender, SimpleSearchEditArgs e);

        /*------------------- Properties -------------------*/

        public List<SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { _FilteredClients = value; }
        }

        /*------------------- Constructor -------------------*/
        public NewClientDetails()
        {
            InitializeComponent();

            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();

            // Wire-up events
            this.Loaded += NewClientDetails_Loaded;
        }

        /// <summary>
        /// Raised only for FRWiseData search clicks, and invoked without a null check, so a host in
        /// that mode needs a subscriber attached.
        /// </summary>
        public event SearchClickHandler SearchClicked;

        /*------------------- Functions -------------------*/

        public bool IsEnabled
        {
            get { return _IsMainWindowLoaded; }
            // The stored flag is only what the getter returns. The setter passes the value to
            // IsActive, which enables or disables the radios and leaves the editors following the
            // All Clients state.
            set
            {
                _IsMainWindowLoaded = value;
                IsActive(value);
            }
        }

        /// <summary>
        /// Collapsing the criteria detaches SelectionChecked before forcing All Clients, so the
        /// forced check does not run ClearAll or change the radios. The handler stays detached
        /// after that, even if the criteria are shown again.
        /// </summary>
        public Visibility SelectionCriteriaVisibility
        {
            get { return this.layoutItem2.Visibility; }
            set
            {
                this.layoutItem2.Visibility = value;

                if (value == Visibility.Collapsed)
                {
                    this.rdbAllClients.Checked -= SelectionChecked;
                    this.rdbAllClients.IsChecked = true;
                }
                    
            }
        }

        public Visibility FromClientVisibility
        {
            get { return this.layoutGroup3.Visibility; }
            set { this.layoutGroup3.Visibility = value; }
        }

        public Visibility ToClientVisibility
        {
            get { return this.layoutItem4.Visibility; }
            set { this.layoutItem4.Visibility = value; }
        }

        /// <summary>
        /// The stored value is pushed to the radio group's spacing each time it is set.
        /// </summary>
        public Double HorizontalRadioItemSpace
        {
            get { return _HorizontalRadioItemSpace; }
            set
            {
                _HorizontalRadioItemSpace = value;
                layoutGroup1.ItemSpace = _HorizontalRadioItemSpace;
            }
        }

        public Orientation RadioOrientation
        {
            get { return _RadioOrientation; }
            set
            {
                _RadioOrientation = value;
                layoutGroup1.Orientation = _RadioOrientation;
            }
        }

        /// <summary>
        /// Null when the DataContext is not a ReportBaseSC. Most lookups dereference it, so the
        /// model has to be set before validation or search.
        /// </summary>
        public ReportBaseSC ReportBase
        {
            get { return this.DataContext as ReportBaseSC; }
            set { this.DataContext = value; }
        }

        public ReportNames ReportType
        {
            get { return _ReportType; }
            set { _ReportType = value; }
        }

        public ReportListType ControlReportType
        {
            get { return _ControlReportType; }
            set { _ControlReportType = value; }
        }

        public int NFIRMNUMBER
        {
            get { return (int)GetValue(NFIRMNUMBERProperty); }
            set { SetValue(NFIRMNUMBERProperty, value); }
        }

        /// <summary>
        /// Dropping both lists forces the next search or validation to fetch clients from the
        /// service again.
        /// </summary>
        public void ClearData()
        {
            ActualClients = null;
            FilteredClients = null;
        }

        /// <summary>
        /// Passes Value to MyControlManager for layoutGroup2, then sets the radios and editors
        /// through DisableClients.
        /// </summary>
        public void IsActive(bool Value)
        {
            MyControlManager.IsEnabled(this, "layoutGroup2", Value);

            DisableClients(Value);
        }

        /// <summary>
        /// The To editor's required flag is dropped here because choosing a From client is what
        /// made it required.
        /// </summary>
        public void ClearFromClient()
        {
            ReportBase.CFROMCLIENTID = string.Empty;
            ReportBase.CFROMCLIENTNAME = string.Empty;
            MyControlManager.SetIsRequired(seClientTo, false);
        }

        public void ClearToClient()
        {
            ReportBase.CTOCLIENTID = string.Empty;
            ReportBase.CTOCLIENTNAME = string.Empty;
        }

        /// <summary>
        /// Checking All Clients runs SelectionChecked (if it is still attached), which clears both
        /// selections.
        /// </summary>
        public void SetclearNone()
        {
            this.rdbAllClients.IsChecked = true;
        }

        /// <summary>
        /// The four model fields are cleared only when a model is present. The editors are disabled
        /// and made optional in every case, and callers such as SelectionChecked re-enable them
        /// when needed.
        /// </summary>
        public void ClearAll()
        {
            if (ReportBase != null)
            {
                ReportBase.CTOCLIENTID = string.Empty;
                ReportBase.CTOCLIENTNAME = string.Empty;
                ReportBase.CFROMCLIENTID = string.Empty;
                ReportBase.CFROMCLIENTNAME = string.Empty;
            }

            MyControlManager.SetIsRequired(seClientTo, false);
            MyControlManager.SetIsRequired(SeClientFrom, false);
            SeClientFrom.IsEnabled = false;
            seClientTo.IsEnabled = false;
        }

        /// <summary>
        /// A null client clears the To id and name, and the To required flag is left unchanged.
        /// </summary>
        public void SetToClient(SelectedClientSC vSelectedClientSC)
        {
            if (ReportBase != null)
            {
                if (vSelectedClientSC != null)
                {
                    ReportBase.CTOCLIENTID = vSelectedClientSC.cClientBoId;
                    ReportBase.CTOCLIENTNAME = vSelectedClientSC.cClientName;
                }
                else
                {
                    ReportBase.CTOCLIENTID = string.Empty;
                    ReportBase.CTOCLIENTNAME = string.Empty;
                }


            }
        }

        /// <summary>
        /// Choosing a From client also copies it into To, so the range starts as that single
        /// client, and To becomes required. A null client clears From only and leaves To as it was.
        /// </summary>
        public void SetFromClient(SelectedClientSC vSelectedClientSC)
        {
            if (ReportBase != null)
            {
                if (vSelectedClientSC != null)
                {
                    ReportBase.CFROMCLIENTID = vSelectedClientSC.cClientBoId;
                    ReportBase.CFROMCLIENTNAME = vSelectedClientSC.cClientName;
                    ReportBase.CTOCLIENTID = vSelectedClientSC.cClientBoId;
                    ReportBase.CTOCLIENTNAME = vSelectedClientSC.cClientName;

                    MyControlManager.SetIsRequired(seClientTo, true);
                  

                }
                else
                {
                    ReportBase.CFROMCLIENTID = string.Empty;
                    ReportBase.CFROMCLIENTNAME = string.Empty;
                }



            }
        }

        /// <summary>
        /// The radios follow value, but the editors follow the All Clients check whatever value is.
        /// For example, DisableClients(false) with Selected Client checked disables the radios but
        /// leaves both editors enabled.
        /// </summary>
        public void DisableClients(bool value)
        {
            rdbSelectedClient.IsEnabled = value;
            rdbAllClients.IsEnabled = value;
            rdbAllOthers.IsEnabled = value;
            this.SeClientFrom.IsEnabled = !this.rdbAllClients.IsChecked.GetValueOrDefault();
            this.seClientTo.IsEnabled = !this.rdbAllClients.IsChecked.GetValueOrDefault();
        }

        /// <summary>
        /// Unlike DisableClients, this sets all three radios and both editors to the same value.
        /// </summary>
        public void DisableEnableAllControl(bool value)
        {
            rdbSelectedClient.IsEnabled = value;
            rdbAllClients.IsEnabled = value;
            rdbAllOthers.IsEnabled = value;
            this.SeClientFrom.IsEnabled = value;
            this.seClientTo.IsEnabled = value;
        }

        public void DisableFromClient(bool vValue)
        {
            SeClientFrom.IsEnabled = vValue;
        }

        /// <summary>
        /// Changes only the three radios; the editors keep their current state.
        /// </summary>
        public void IsUDS(bool value)
        {
            rdbSelectedClient.IsEnabled = value;
            rdbAllClients.IsEnabled = value;
            rdbAllOthers.IsEnabled = value;
        }

        /// <summary>
        /// Clears To and shows a message when From sorts after To by ordinal comparison, for
        /// example From "B200" and To "A100". The check runs only when both editors hold text, and
        /// only for the Selected Client or All Others radio.
        /// </summary>
        private void UdsValidation()
        {
            if (rdbSelectedClient.IsChecked.GetValueOrDefault())
            {
                if (!string.IsNullOrWhiteSpace(SeClientFrom.Text))
                {
                    if (!string.IsNullOrWhiteSpace(seClientTo.Text))
                    {
                        // This branch compares the two BOID text boxes, while the All Others
                        // branch below compares the editor texts.
                        if (string.CompareOrdinal(txtFromBOID.Text, txtToBOID.Text) > 0)
                        {
                            oBaseControl.ShowInformation("From UDS and To UDS arerange wrongly");
                            ClearToClient();
                        }
                    }
                }
            }


            if (rdbAllOthers.IsChecked.GetValueOrDefault())
            {
                if (!string.IsNullOrWhiteSpace(SeClientFrom.Text))
                {
                    if (!string.IsNullOrWhiteSpace(seClientTo.Text))
                    {
                        if (string.CompareOrdinal(SeClientFrom.Text, seClientTo.Text) > 0)
                        {
                            oBaseControl.ShowInformation("From UDS and To UDS arerange wrongly");
                            ClearToClient();
                        }
                    }
                }
            }
        }

       
        /// <summary>
        /// Firm number is always applied. Branch and group are applied only when set, and family
        /// only when both range ends are set. Needs ActualClients and ReportBase to be non-null.
        /// </summary>
        private void SetFilterClients()
        {
            FilteredClients = ActualClients.Where(c => c.nFirmnumber == ReportBase.NFIRMNUMBER).ToList();

            if (!string.IsNullOrWhiteSpace(ReportBase.CBRANCHCODE))
            {
                FilteredClients = FilteredClients.Where(c => c.cBranchCode == ReportBase.CBRANCHCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(ReportBase.CGROUPCODE))
            {
                FilteredClients = FilteredClients.Where(c => c.cGroupCode == ReportBase.CGROUPCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(ReportBase.CFROMFAMILYCODE))
            {
                if (!string.IsNullOrWhiteSpace(ReportBase.CTOFAMILYCODE))
                {
                    // The family range is ordinal and inclusive. With range "F10" to "F20", "F15"
                    // is kept, and so is "F2", because '2' sorts after '1' and "F2" is a prefix of
                    // "F20".
                    FilteredClients = FilteredClients.Where(c => (string.Compare(c.cFamilyCode, ReportBase.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 && string.Compare(c.cFamilyCode, ReportBase.CTOFAMILYCODE, StringComparison.Ordinal) <= 0)).ToList();
                }
            }
        }

        /// <summary>
        /// The service is called only when nothing is cached. The first pending call adds the
        /// Completed subscription and the last reply removes it. In the state
        /// tuple, Item2 is LoadAll and Item3 is the editor name that routes the reply.
        /// </summary>
        void DisPlayClients(string vPlaceHolder, string CompareBOID, bool LoadAll)
        {
            // Loading is shown before the branch, so the cached path also sets the flag.
            oBaseControl.IsLoading = true;
            if (ActualClients == null)
            {
                // Item1 is unused and left null. Item2 tells the reply whether to cache the list,
                // and Item3 routes it.
                var state = new Tuple<string, bool, string>(null, LoadAll, vPlaceHolder);

                if (_PendingClientDetailsLookups++ == 0)
                {
                    _MainReportSrvClient.GetNewClientDetailsListCompleted += _MainReportSrvClient_GetNewClientDetailsListCompleted;
                }

                // CompareBOID is the converted client id for a typed lookup and null when the
                // search button asks for the full list.
                var serData = new SelectedClientSC()
                {
                    nFirmnumber = ReportBase.NFIRMNUMBER,
                    ReportType = ControlReportType,
                    cClientBoId = CompareBOID,
                    DFROMDATE = ReportBase.DFROMDATE,
                    DTODATE = ReportBase.DTODATE
                };
                _MainReportSrvClient.GetNewClientDetailsListAsync(serData, state);

            }
            else

            {
                // With a cache present, the list is shown straight from memory and no request is
                // made.
                FillControl2(vPlaceHolder);
            }
        }

        /// <summary>
        /// Sorts by name or id depending on ALPHA and RTACODE, stops with a message when the list
        /// is empty, resets Metadata on every client, sorts by id, filters, and opens the panel.
        /// Because OrderBy is stable, the final sort by id leaves the earlier sort deciding order
        /// only among clients that share an id.
        /// </summary>
        private void FillControl2(string vPlaceHolder)
        {
            if (ReportBase.ALPHA == true)
            {
                ActualClients = ActualClients.OrderBy(c => c.cClientName).ToList();
            }
            if (ReportBase.RTACODE == true)
            {
                ActualClients = ActualClients.OrderBy(c => c.cClientBoId).ToList();
            }
            if (ActualClients != null)
            {
                if (ActualClients.Count == 0)
                {
                    oBaseControl.ShowInformation("No Data Found");
                    return;
                }
            }

            // Metadata is set on the cached objects themselves, so every client in the cache is
            // reset each time the list is shown.
            ActualClients = ActualClients.Select(c =>
            {
                c.Metadata = false;
                return c;
            }).ToList();

            ActualClients = ActualClients.OrderBy(c => c.cClientBoId).ToList();

            SetFilterClients();
            FillControl3(FilteredClients, vPlaceHolder);
        }

        /// <summary>
        /// vPlaceHolder becomes the panel's identity, which comes back in RowSearchedClicked and
        /// tells it which editor the picked row belongs to.
        /// </summary>
        private void FillControl3(List<SelectedClientSC> oRptData, string vPlaceHolder)
        {
            oBaseControl.SearchPanel.Initialize(oRptData.ToObservableCollection(), vPlaceHolder);

            oBaseControl.SearchPanel.GridControl.View.NavigationStyle = DevExpress.Xpf.Grid.GridViewNavigationStyle.Cell;

            oBaseControl.SearchPanel.SetColumnNames(new string[] { "cClientName", "cClientBoId" });
            oBaseControl.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Every radio check clears both selections first. For All Clients, both paths leave the
        /// editors disabled: otherwise the radios stay usable, and for WORD_TEXT_FILE output or no
        /// model the editors follow the All Clients check. The other radios re-enable the group,
        /// clear UDS and make both editors required.
        /// </summary>
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            ClearAll();
            if (((RadioButton)sender).Name == "rdbAllClients")
            {
                if (ReportBase != null)
                {
                    if (ReportBase.REPORTOUTPUTTYPE != ReportOutputType.WORD_TEXT_FILE)
                    {
                        IsUDS(true);
                        return;
                    }
                }

                this.SeClientFrom.IsEnabled = !this.rdbAllClients.IsChecked.GetValueOrDefault();
                this.seClientTo.IsEnabled = !this.rdbAllClients.IsChecked.GetValueOrDefault();
            }
            else
            {
                IsActive(true);
                IsUDS(true);

                if (ReportBase != null)
                {
                    ReportBase.UDS = false;
                }

                MyControlManager.SetIsRequired(SeClientFrom, true);
                MyControlManager.SetIsRequired(seClientTo, true);

            }
        }

        /// <summary>
        /// Acts only on lost focus or value change. A blank value clears To. Otherwise the text is
        /// converted to a client id through the company for NFIRMNUMBER (or without a company when
        /// none matches), except under DelClientMst, where it is kept as typed. The id is then
        /// matched against the cache, or sent to a service when there is no cache.
        /// </summary>
        private void seClientTo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EditValueChanged)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string seChange = Convert.ToString(e.Value);
                    if (this.ReportType != ReportNames.DelClientMst)
                    {
                        var vComp = Data.Companies.Where(c => c.NFIRMNUMBER == NFIRMNUMBER).FirstOrDefault();
                        if (vComp != null)
                        {
                            seChange = AppHelpers.ConvertToBOID(e.Value, vComp);
                        }
                        else
                        {
                            seChange = AppHelpers.ConvertToBOID(e.Value, null);
                        }
                    }
                    else
                    {

                        seChange = Convert.ToString(e.Value);

                    }

                    if (ActualClients != null)
                    {
                        SetFilterClients();

                        // The typed value is matched as entered first. When it is shorter than 8
                        // characters, its converted form is also matched, and those hits are added
                        // to the list. For example, "123" matching one client directly and another
                        // after conversion gives two hits, which opens the picker.
                        if (ReportType == ReportNames.DelClientMst)
                        {
                            List<SelectedClientSC> o = FilteredClients.Where(cid => cid.cClientBoId == seChange).ToList();
                            if (Convert.ToString(e.Value).Length < 8)
                            {
                                var vCompany = Data.Companies.Where(c => c.NFIRMNUMBER == NFIRMNUMBER).FirstOrDefault();
                                if (vCompany != null)
                                {
                                    seChange = AppHelpers.ConvertToBOID(e.Value, vCompany);
                                }
                                else
                                {
                                    seChange = AppHelpers.ConvertToBOID(e.Value, null);
                                }
                                o.AddRange(FilteredClients.Where(cid => cid.cClientBoId == seChange).ToList());
                            }
                            if (o != null)
                            {
                                if (o.Count > 1)
                                {
                                    // More than one match opens the picker, and the chosen row
                                    // comes back through SearchPanel_RowSearchedClicked with this
                                    // editor's name.
                                    ShowHelper(o, ((AppControls.MySimpleSearchEdit)sender).Name);
                                }
                                else if (o.Count == 1)
                                {
                                    SetToClient(o[0]);
                                    UdsValidation();
                                }
                                else
                                {
                                    oBaseControl.ShowInformation("Invalid Client ");
                                    SetToClient(null);
                                }
                            }
                        }
                        else
                        {
                            // Outside DelClientMst, the first filtered client with exactly this id
                            // wins.
                            SelectedClientSC toClient = FilteredClients.Where(cid => cid.cClientBoId == seChange).FirstOrDefault();
                            if (toClient != null)
                            {
                                SetToClient(toClient);
                                UdsValidation();
                            }
                            else
                            {
                                oBaseControl.ShowInformation("Invalid Client ");
                                SetToClient(null);
                            }
                        }
                    }
                    else
                    {
                        // Without a cache, a non-FRWiseData report asks the main report service
                        // for this id. LoadAll is false, so the reply fills only this editor and
                        // does not populate the cache.
                        if (ControlReportType != ReportListType.FRWiseData)
                        {
                            DisPlayClients("seClientTo", seChange, false);
                            return;
                        }
                        oBaseControl.IsLoading = true;
                        // The FRWiseData path uses the same counted subscription. The third
                        // argument is false only for DelClientMst, and the editor name travels as
                        // user state so the reply can find its editor.
                        if (_PendingClientListLookups++ == 0)
                        {
                            _HelpersSrvClient.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;
                        }
                        _HelpersSrvClient.GetClientListAsync(NFIRMNUMBER, seChange, ReportType != ReportNames.DelClientMst, ((AppControls.MySimpleSearchEdit)sender).Name);

                    }
                }
                else
                {
                    SetToClient(null);
                }
            }
        }

        /// <summary>
        /// Outside FRWiseData, the first click fetches the full list (LoadAll true) and later
        /// clicks reuse the cache. FRWiseData hands the click to the host.
        /// </summary>
        private void seClientTo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (ControlReportType != ReportListType.FRWiseData)
            {
                if (ActualClients == null)
                {
                    DisPlayClients("seClientTo", null, true);
                }
                else
                    FillControl2("seClientTo");
            }
            else
            {
                SearchClicked(sender, e);
            }
        }

        private void seClientFrom_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (ControlReportType != ReportListType.FRWiseData)
            {
                if (ActualClients == null)
                {
                    DisPlayClients("SeClientFrom", null, true);
                }
                else
                    FillControl2("SeClientFrom");
            }
            else
            {
                SearchClicked(sender, e);

            }
        }

        /// <summary>
        /// Mirrors seClientTo_Validate, but results go through SetFromClient, so a match also fills
        /// To and makes it required.
        /// </summary>
        private void seClientFrom_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EditValueChanged)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string seChange = Convert.ToString(e.Value);

                    if (ReportType != ReportNames.DelClientMst)
                    {
                        var vComp = Data.Companies.Where(c => c.NFIRMNUMBER == NFIRMNUMBER).FirstOrDefault();
                        if (vComp != null)
                        {
                            seChange = AppHelpers.ConvertToBOID(e.Value, vComp);
                        }
                        else
                        {
                            seChange = AppHelpers.ConvertToBOID(e.Value, null);
                        }
                    }
                    else
                    {

                        seChange = Convert.ToString(e.Value);

                    }

                    if (ActualClients != null)
                    {
                        SetFilterClients();
                        if (ReportType == ReportNames.DelClientMst)
                        {
                            List<SelectedClientSC> o = FilteredClients.Where(cid => cid.cClientBoId == seChange).ToList();
                            if (Convert.ToString(e.Value).Length < 8)
                            {
                                var vCompany = Data.Companies.Where(c => c.NFIRMNUMBER == NFIRMNUMBER).FirstOrDefault();
                                if (vCompany != null)
                                {
                                    seChange = AppHelpers.ConvertToBOID(e.Value, vCompany);
                                }
                                else
                                {
                                    seChange = AppHelpers.ConvertToBOID(e.Value, null);
                                }
                                o.AddRange(FilteredClients.Where(cid => cid.cClientBoId == seChange).ToList());
                            }
                            if (o != null)
                            {
                                if (o.Count > 1)
                                {
                                    ShowHelper(o, ((AppControls.MySimpleSearchEdit)sender).Name);
                                }
                                else if (o.Count == 1)
                                {
                                    SetFromClient(o[0]);
                                    UdsValidation();
                                }
                                else
                                {
                                    oBaseControl.ShowInformation("Invalid Client ");
                                    SetFromClient(null);
                                }
                            }
                        }
                        else
                        {
                            SelectedClientSC fromClient = FilteredClients.Where(cid => cid.cClientBoId == seChange).FirstOrDefault();
                            if (fromClient != null)
                            {
                                SetFromClient(fromClient);
                                UdsValidation();
                            }
                            else
                            {
                                oBaseControl.ShowInformation("Invalid Client ");
                                SetFromClient(null);
                            }
                        }



                    }
                    else
                    {
                        if (ControlReportType != ReportListType.FRWiseData)
                        {
                            DisPlayClients("SeClientFrom", seChange, false);
                            return;
                        }
                        oBaseControl.IsLoading = true;
                        if (_PendingClientListLookups++ == 0)
                        {
                            _HelpersSrvClient.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;
                        }
                        _HelpersSrvClient.GetClientListAsync(NFIRMNUMBER, seChange, ReportType != ReportNames.DelClientMst, ((AppControls.MySimpleSearchEdit)sender).Name);

                    }
                }
                else
                {
                    SetFromClient(null);
                }
            }
        }

        #region Event Handlers
        /// <summary>
        /// Detaches itself so the setup runs once even if the control is reloaded. ReportBase must
        /// already be set here, since it is flagged without a null check.
        /// </summary>
        private void NewClientDetails_Loaded(object sender, RoutedEventArgs e)
        {
            // Unwire the Loaded event
            this.Loaded -= NewClientDetails_Loaded;


            oBaseControl = this.GetBaseControl();
            // The panel is shared through the host, so each picker is tagged with an editor name
            // and the row handler checks that name.
            oBaseControl.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            ReportBase.IsNewClientDetails = true;
        }

        /// <summary>
        /// Routes by identity: "SeClientFrom" and "seClientTo" differ in case and must match
        /// exactly. A row with another identity or no selection changes nothing, but UdsValidation
        /// still runs.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "SeClientFrom" && e.GridSelectedItem != null)
            {
                SetFromClient(e.GridSelectedItem as SelectedClientSC);
            }
            else
            if (Convert.ToString(e.Identity) == "seClientTo" && e.GridSelectedItem != null)
            {
                SetToClient(e.GridSelectedItem as SelectedClientSC);
            }
            UdsValidation();
        }

        /// <summary>
        /// Releases the same references as Dispose. After this, oBaseControl is null, so any later
        /// lookup or search call would find no host.
        /// </summary>
        private void NewClientDetails_Unloaded(object sender, RoutedEventArgs e)
        {
            _HelpersSrvClient = null;
            FilteredClients = null;
            ActualClients = null;
            oBaseControl = null;
            SearchClicked = null;
        }

        /// <summary>
        /// Replies hold ClientDetailsSC records, which are copied into SelectedClientSC with id,
        /// name, branch and family. More than one result opens the picker; one is checked against
        /// branch and family; none, or a null result, clears the editor and shows a message.
        /// </summary>
        void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            // Counted before the error check so every reply, failed or not, releases its
            // request; the last pending one clears loading and removes the handler.
            if (--_PendingClientListLookups == 0)
            {
                oBaseControl.IsLoading = false;
                _HelpersSrvClient.GetClientListCompleted -= _HelpersSrvClient_GetClientListCompleted;
            }
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(oBaseControl, e.Error);
                return;
            }
            List<ClientDetailsSC> clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

            if (clients != null)
            {
                List<SelectedClientSC> filteredClients = new List<SelectedClientSC>();
                clients.ForEach(c =>
                {
                    filteredClients.Add(new SelectedClientSC
                    {
                        cClientBoId = c.CCLIENTBOID,
                        cClientName = c.CCLIENTNAME,
                        cBranchCode = c.CBRANCHCODE,
                        cFamilyCode = c.CFAMILYCODE,
                    });
                });
                // These picker rows have no firm number or group set, unlike rows shown from the
                // cache.
                if (clients.Count > 1)
                {
                    ShowHelper(filteredClients, Convert.ToString(e.UserState));
                }
                else if (clients.Count == 1)
                {
                    // The client is accepted unless a branch is set and differs, or a From family
                    // is set and differs. Only CFROMFAMILYCODE is compared, not the full range.
                    // For example, with branch "01" selected, a client in branch "02" is rejected.
                    if (!(!string.IsNullOrWhiteSpace(ReportBase.CBRANCHCODE) && ((clients[0].CBRANCHCODE != ReportBase.CBRANCHCODE))) && !(!string.IsNullOrWhiteSpace(ReportBase.CFROMFAMILYCODE) && ((clients[0].CFAMILYCODE != ReportBase.CFROMFAMILYCODE))))
                    {
                        if (Convert.ToString(e.UserState) == "SeClientFrom")
                        {
                            // Writes the fields directly, with the same effect as SetFromClient:
                            // both ends get this client and To becomes required.
                            ReportBase.CFROMCLIENTID = clients[0].CCLIENTBOID;
                            ReportBase.CFROMCLIENTNAME = clients[0].CCLIENTNAME;
                            ReportBase.CTOCLIENTID = clients[0].CCLIENTBOID;
                            ReportBase.CTOCLIENTNAME = clients[0].CCLIENTNAME;

                            MyControlManager.SetIsRequired(seClientTo, true);
                        }
                        else if (Convert.ToString(e.UserState) == "seClientTo")
                        {
                            ReportBase.CTOCLIENTID = clients[0].CCLIENTBOID;
                            ReportBase.CTOCLIENTNAME = clients[0].CCLIENTNAME;

                        }
                        UdsValidation();
                    }
                    else
                    {
                        // A rejected client clears only the editor that asked; the other end stays
                        // as it was.
                        if (Convert.ToString(e.UserState) == "SeClientFrom")
                        {
                            SetFromClient(null);
                        }
                        else if (Convert.ToString(e.UserState) == "seClientTo")
                        {
                            SetToClient(null);

                        }
                        oBaseControl.ShowInformation("Client code not in selected Branch or From family code, Change branch/family before proceed.");
                        return;
                    }


                }
                else
                if (clients.Count == 0)
                {

                    if (Convert.ToString(e.UserState) == "SeClientFrom")
                    {
                        SetFromClient(null);
                    }
                    else if (Convert.ToString(e.UserState) == "seClientTo")
                    {
                        SetToClient(null);
                    }
                    oBaseControl.ShowInformation("No Clients Found");
                    return;
                }
            }
            else
            {
                if (Convert.ToString(e.UserState) == "SeClientFrom")
                {
                    SetFromClient(null);
                }
                else if (Convert.ToString(e.UserState) == "seClientTo")
                {
                    SetToClient(null);
                }
                oBaseControl.ShowInformation("No Clients Found");

                return;
            }
        }

        /// <summary>
        /// When Item2 is true, the full list is cached and shown. When it is false, this is a
        /// single lookup: more than one hit goes to the panel without being cached, exactly one
        /// sets the editor, and none clears that editor's fields.
        /// </summary>
        void _MainReportSrvClient_GetNewClientDetailsListCompleted(object sender, GetNewClientDetailsListCompletedEventArgs e)
        {
            // Counted before the error check so every reply releases its request; the last
            // pending one clears loading and removes the handler.
            if (--_PendingClientDetailsLookups == 0)
            {
                oBaseControl.IsLoading = false;
                _MainReportSrvClient.GetNewClientDetailsListCompleted -= _MainReportSrvClient_GetNewClientDetailsListCompleted;
            }
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(oBaseControl, e.Error);
                return;
            }
            // This cast relies on DisPlayClients always passing a three-part tuple as state.
            var state = (Tuple<string, bool, string>)e.UserState;
            if (state.Item2)
            {
                // The only place the cache is filled from the service; the following sort and
                // filter work on this list.
                ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

                if (ActualClients != null)
                {
                    FillControl2(state.Item3);

                }
                else
                {
                    oBaseControl.ShowInformation("No records found.");
                }
            }
            else
            {

                // This lookup result is not passed through SetFilterClients, so branch, group and
                // family settings don't narrow it here.
                List<SelectedClientSC> filteredClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
                if (filteredClients != null)
                {

                    if (filteredClients.Count > 1)
                    {
                        FillControl3(filteredClients, state.Item3);
                        return;
                    }
                }
                if (filteredClients != null)
                {
                    if (filteredClients.Count == 1)
                    {
                        if (state.Item3 == "SeClientFrom")
                        {
                            SetFromClient(filteredClients[0]);
                            UdsValidation();
                            return;
                        }
                        // A reply tagged with any name other than the two editors is dropped
                        // without changes.
                        if (state.Item3 != "seClientTo")
                        {
                            return;
                        }
                        SetToClient(filteredClients[0]);
                        UdsValidation();
                        return;
                    }
                }
                // On no match, any name other than seClientTo clears From. The fields are set to
                // null here, where the other paths use empty strings.
                if (state.Item3 == "seClientTo")
                {
                    ReportBase.CTOCLIENTNAME = null;
                    ReportBase.CTOCLIENTID = null;
                }
                else
                {
                    ReportBase.CFROMCLIENTNAME = null;
                    ReportBase.CFROMCLIENTID = null;
                }

                oBaseControl.ShowInformation("No Clients Found");

                return;
            }
        }
        #endregion

        /// <summary>
        /// The picker shows five columns, including family, branch and GroupName, with the
        /// selection box hidden and editing turned off. It accepts any list type that the panel can
        /// bind.
        /// </summary>
        void ShowHelper<T>(IList<T> vClientDetails, string vPlaceHolder)
        {
            oBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
            oBaseControl.SearchPanel.Initialize(vClientDetails, vPlaceHolder);
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable DX0001 // Allow only VM-related objects in the binding source
            oBaseControl.SearchPanel.SetColumnWidth(new int[] { 120, 200, 100, 100, 100 });
            oBaseControl.SearchPanel.SetColumnNames(new string[] { "cClientName", "cClientBoId", "cFamilyCode", "cBranchCode", "GroupName" });
#pragma warning restore DX0001 // Allow only VM-related objects in the binding source
#pragma warning restore CS0618 // Type or member is obsolete
            oBaseControl.SearchPanel.GridControl.View.AllowEditing = false;
            oBaseControl.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Drops the service client, both lists, the host and the SearchClicked subscribers. The
        /// main report service client and the panel subscription are left as they are.
        /// </summary>
        public void Dispose()
        {
            _HelpersSrvClient = null;
            FilteredClients = null;
            ActualClients = null;
            oBaseControl = null;
            SearchClicked = null;
        }
    }
}
