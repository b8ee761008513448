/*
 * Hosts a DevExpress grid where the user builds a report's selection list: client rows (BOID,
 * name, firm number), RTA rows or code/description rows, the kind chosen by UDSReportType. Rows
 * come from typing into a cell, ticking rows in the search panel of the enclosing BaseControl, or
 * importing a file. Typed values are checked against cached lists or by asynchronous service calls
 * whose completion handlers write into the row held in CurrentRowHandle. CurrBaseControl and the
 * panel handlers are wired in the Loaded handler, so most methods need the control loaded first;
 * ReportBase, the DataContext, supplies firm, dates, filters and sort flags.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelmeRa.Model.Masters;
using System.Data;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using AppControls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using Control = System.Windows.Controls.Control;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using BelmeRa.MainReportRef;

namespace BelmeRa.Report.Controls
{
    using BelmeRa.DataControls;

    public partial class UDSControl : UserControl, IDisposable
    {
        public delegate void SearchClickedHandler(object sender, BOIDSearchedArg e);

        public delegate void RTASearchClickedHandler(object sender, RTAIDSearchedArg e);

        /// <summary>
        /// Signature of OnRowDelete, which BtnDelete_Click raises with the row object before the
        /// grid deletes that row, so subscribers still see the item in the bound collection.
        /// </summary>
        public delegate void OnRowDeleteHandler(object sender, DeletedRowArgs e);

        #region Field names

        /// <summary>
        /// Grid column field names, used with SetCellValue and compared with e.Column.FieldName in
        /// the cell-changed handler. Each must equal both the FieldName of a column and a property
        /// of the row class bound to the grid (SelectedClientSC, SelectedRTASC or
        /// OtherDetailsSelectionSC), or writes and lookups silently miss.
        /// </summary>
        private const string ClientBoidField = "cClientBoId";
        private const string ClientNameField = "cClientName";
        private const string FirmNumberField = "nFirmnumber";
        private const string RtaCodeField = "NRTACODE";
        private const string RtaNameField = "CRTANAME";
        private const string CodeField = "CCODE";
        private const string DescField = "CDESC";

        #endregion

        #region Services

        /// <summary>
        /// Service proxies created once in the constructor. Each asynchronous call in this control
        /// attaches its Completed handler just before the call, and every handler detaches itself
        /// as its first step, so one request produces one callback.
        /// </summary>
        private BelmeRa.HelpersRef.HelpersSrvClient _HelpersService;
        private MainReportSrvClient _MainReportService;

        #endregion

        #region BindingProperties

        /// <summary>
        /// Default is true. WPF runs the change callback only when the value actually changes, so
        /// the column keeps its XAML setting until the property is set to a new value; the callback
        /// then maps the bool to DevExpress DefaultBoolean for the client BOID column only.
        /// </summary>
        public static readonly DependencyProperty AllowAllColumnEditingProperty = DependencyProperty.Register(
          "AllowAllColumnEditing", typeof(Boolean), typeof(UDSControl),
          new PropertyMetadata(true, (d, e) =>
          {
              var c = d as UDSControl;
              if (c != null)
              {
                  c.colClientBoid.AllowEditing = Convert.ToBoolean(e.NewValue) ? DefaultBoolean.True : DefaultBoolean.False;
              }
          }));

        #endregion

        /// <summary>
        /// Caches. _AllClients holds the full client list (from GetNewClientDetailsList, or taken
        /// from ClientList for NormalClientReport) and _FilteredClients the subset
        /// ApplyClientFilters leaves. _AllOtherDetails holds the code/description rows from the
        /// service, and _FilteredOtherDetails is the working list shown in the search panel. Null
        /// means not yet loaded and makes the loaders fetch again.
        /// </summary>
        private List<SelectedClientSC> _FilteredClients;
        private List<SelectedClientSC> _AllClients;
        private List<OtherDetailsSelectionSC> _AllOtherDetails;
        private List<OtherDetailsSelectionSC> _FilteredOtherDetails;
        /// <summary>
        /// Kept so ListClear_Closed can detach exactly the delegate attached to the static
        /// MyMessageHelper.Closed event.
        /// </summary>
        private EventHandler _ListClearClosedHandler;

        /// <summary>
        /// Search panel wiring waits for Loaded, because the enclosing BaseControl can only be
        /// found once the control sits in the visual tree.
        /// </summary>
        public UDSControl()
        {
            InitializeComponent();
            _HelpersService = ServiceFactory.GetHelpersSrvClient();
            _MainReportService = ServiceFactory.GetMainReportSrvClient();

            Loaded += UDSControl_Loaded;
        }

        #region Events

        public event SearchClickedHandler ClientSearchClicked;

        public event OnRowDeleteHandler OnRowDelete;

        public event RTASearchClickedHandler RTASearchClicked;

        #endregion

        #region Properties

        /// <summary>
        /// Returns null when the DataContext is not a ReportBaseSC; most methods below read
        /// ReportBase without a null check, so a report object has to be set before the user edits
        /// or opens a panel.
        /// </summary>
        public ReportBaseSC ReportBase
        {
            get { return DataContext as ReportBaseSC; }
            set { DataContext = value; }
        }

        public bool AllowAllColumnEditing
        {
            get { return (bool)GetValue(AllowAllColumnEditingProperty); }
            set { SetValue(AllowAllColumnEditingProperty, value); }
        }

        /// <summary>
        /// Chooses which of the three row kinds the grid holds and which branch every handler
        /// takes. Client reports use SelectedClientSC, Client_RTAWiseBOID uses SelectedRTASC, and
        /// the transaction, branch, family and similar reports use OtherDetailsSelectionSC.
        /// </summary>
        public ReportListType _UDSReportType;

        public ReportListType UDSReportType
        {
            get { return _UDSReportType; }
            set { _UDSReportType = value; }
        }

        /// <summary>
        /// The three collection properties share dgUDSSearchView.ItemsSource. Each getter casts
        /// with "as", so only the one matching the current item type returns a value; after
        /// UDSRTACollection is assigned, UDSClientCollection reads as null. Setting any of them
        /// replaces whatever the grid showed.
        /// </summary>
        public ObservableCollection<SelectedClientSC> UDSClientCollection
        {
            get { return dgUDSSearchView.ItemsSource as ObservableCollection<SelectedClientSC>; }
            set { dgUDSSearchView.ItemsSource = value; }
        }

        public ObservableCollection<SelectedRTASC> UDSRTACollection
        {
            get { return dgUDSSearchView.ItemsSource as ObservableCollection<SelectedRTASC>; }
            set { dgUDSSearchView.ItemsSource = value; }
        }

        public ObservableCollection<OtherDetailsSelectionSC> UDSOtherDetailsCollection
        {
            get { return dgUDSSearchView.ItemsSource as ObservableCollection<OtherDetailsSelectionSC>; }
            set { dgUDSSearchView.ItemsSource = value; }
        }

        /// <summary>
        /// Row that asynchronous lookups write into. Set by the cell-changed handler before a
        /// lookup starts and read by the completion handlers, so a second edit before the reply
        /// arrives moves where that reply lands.
        /// </summary>
        public int CurrentRowHandle { get; set; }

        public BaseControl CurrBaseControl { get; set; }

        /// <summary>
        /// Client list supplied by the host through SetClientList; NormalClientReport and
        /// CollateralEntry validate typed BOIDs against it.
        /// </summary>
        List<SelectedClientSC> _ClientList;
        public List<SelectedClientSC> ClientList
        {
            get { return _ClientList; }
            set { _ClientList = value; }
        }

        /// <summary>
        /// RTA list supplied by the host through SetRTAtList; while it is null, typed RTA codes are
        /// checked through the GetRTALISTData service instead.
        /// </summary>
        List<SelectedRTASC> _RTAList;

        public List<SelectedRTASC> RTAList
        {
            get { return _RTAList; }
            set { _RTAList = value; }
        }

        /// <summary>
        /// Optional header captions that SetOtherDetailsCollection applies to the search panel when
        /// not null.
        /// </summary>
        public string[] GridColumnsHeaderNames;

        /// <summary>
        /// Field names stored by SetFieldNames and later passed to the search panel's
        /// SetColumnVisiblity when code/description rows are shown.
        /// </summary>
        public string[] GridColumnFieldNames;
        
        /// <summary>
        /// Binds the i-th grid column to the i-th name and keeps the array for the search panel.
        /// The grid needs at least as many columns as names given; extra columns keep their field
        /// names.
        /// </summary>
        public void SetFieldNames(params string[] FieldNames)
        {
            GridColumnFieldNames = FieldNames;

            for (int i = 0; i < FieldNames.Count(); i++)
            {
                dgUDSSearchView.Columns[i].FieldName = FieldNames[i];
            }
        }

        /// <summary>
        /// Sets captions on this grid's columns only, by position; search panel captions come from
        /// GridColumnsHeaderNames instead.
        /// </summary>
        public void SetColumnHeaders(params string[] Headers)
        {
            for (int i = 0; i < Headers.Count(); i++)
            {
                dgUDSSearchView.Columns[i].Header = Headers[i];
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the rows ticked in the search panel (Metadata true) into the grid as clones,
        /// capped at 999 rows. Called after the panel closes and when a row is clicked while tick
        /// boxes are shown. The report type picks client, RTA or code/description handling; only
        /// the client branch can merge with existing rows.
        /// </summary>
        private void SelectClientItem(string value)
        {
            if (UDSReportType == ReportListType.NormalClientReport || UDSReportType == ReportListType.CollateralEntry
                || UDSReportType == ReportListType.Client_UDSWiseClient || UDSReportType == ReportListType.Client_UDSWiseTransferClient
                || UDSReportType == ReportListType.Client_UDSWiseExcelClient || UDSReportType == ReportListType.Client_ExcelClient
                || UDSReportType == ReportListType.UDS_ClientWiseAnalysisReport || UDSReportType == ReportListType.FamilyWiseCommission
                || UDSReportType == ReportListType.UDSAnalysis || UDSReportType == ReportListType.UDS_FamilyWiseAnalysisReport
                || UDSReportType == ReportListType.OpeningClBalancetoClient || UDSReportType == ReportListType.Client_Customer_UDSWise)
            {
                // Any value other than TBAll replaces the grid list; TBAll keeps existing rows and
                // appends only BOIDs not yet present. Example: grid holds A and B, panel ticks A
                // and C; with TBAll the grid becomes A, B, C, otherwise A, C.
                if (value != Message.TBAll)
                {
                    UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                }

                // Set after each add and cleared after the limit message, so the message shows
                // once per call. With 1005 ticked rows, 999 are added, the message appears at the
                // 1000th and the remaining five are skipped silently.
                var n = false;

                // Assumes the search panel currently lists SelectedClientSC rows; any other item
                // type makes this null and the loop below throws.
                var allClients = CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedClientSC>;
                // The ticked rows are copied into a new list before the loop, so adding to the
                // grid collection does not change the sequence being enumerated.
                foreach (var item in allClients.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ToObservableCollection())
                {
                    if (UDSClientCollection.Count < 999)
                    {
                        if (value != Message.TBAll)
                        {
                            UDSClientCollection.Add(item.Clone() as SelectedClientSC);
                        }
                        else
                        {
                            if (!UDSClientCollection.Any(c => c.cClientBoId == item.cClientBoId))
                            {
                                UDSClientCollection.Add(item.Clone() as SelectedClientSC);
                            }
                        }
                        n = true;
                    }
                    else
                    {
                        if (n)
                        {
                            CurrBaseControl.ShowInformation(Message.ClientMaxLimit);
                            n = false;
                        }

                        (item.Clone() as SelectedClientSC).Metadata = false;
                    }
                }

                // Moves focus to the last grid row, or to handle -1 when nothing was copied.
                dgvUDSSearchView.FocusedRowHandle = UDSClientCollection.Count - 1;
            }
            else if (UDSReportType == ReportListType.Client_RTAWiseBOID)
            {
                // The RTA list is always rebuilt from the ticked panel rows; there is no merge
                // mode here.
                UDSRTACollection = new ObservableCollection<SelectedRTASC>();

                var n = false;

                foreach (var item in (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedRTASC>).Where(c => Convert.ToBoolean(c.Metadata)).ToList().ToObservableCollection())
                {
                    if (UDSRTACollection.Count < 999)
                    {
                        UDSRTACollection.Add(item.Clone() as SelectedRTASC);
                        n = true;
                    }
                    else
                    {
                        if (n)
                        {
                            CurrBaseControl.ShowInformation(Message.ClientMaxLimit);
                            n = false;
                        }

                        (item.Clone() as SelectedRTASC).Metadata = false;
                    }
                }
            }
            else if (UDSReportType == ReportListType.Transaction_FamilyWise || UDSReportType == ReportListType.Client_BranchWise
                || UDSReportType == ReportListType.Client_FamilyWise || UDSReportType == ReportListType.Transaction_BranchWise
                || UDSReportType == ReportListType.Transaction_PartyScripMISWiseBuySell || UDSReportType == ReportListType.Transaction_TransactionWise
                || UDSReportType == ReportListType.Transaction_BranchWiseTransactionWise || UDSReportType == ReportListType.TradeMISReport
                || UDSReportType == ReportListType.BillStatusWiseReport || UDSReportType == ReportListType.SEBI_Report
                || UDSReportType == ReportListType.EIMISReport || UDSReportType == ReportListType.DPTransaction_BooAddTran || UDSReportType == ReportListType.DPTransaction_FamilyWise
                || UDSReportType == ReportListType.DPTransaction_BranchWise || UDSReportType == ReportListType.DPTransaction_BranchWiseTransactionWise || UDSReportType == ReportListType.BankGuarantee)
            {
                // Code/description rows are likewise always rebuilt from the ticked panel rows,
                // with the same 999 cap.
                UDSOtherDetailsCollection = new ObservableCollection<OtherDetailsSelectionSC>();

                var n = false;

                var allDetails = CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<OtherDetailsSelectionSC>;
                foreach (OtherDetailsSelectionSC item in allDetails.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ToObservableCollection())
                {
                    if (UDSOtherDetailsCollection.Count < 999)
                    {
                        UDSOtherDetailsCollection.Add(item.Clone() as OtherDetailsSelectionSC);
                        n = true;
                    }
                    else
                    {
                        if (n)
                        {
                            CurrBaseControl.ShowInformation(Message.ClientMaxLimit);
                            n = false;
                        }

                        (item.Clone() as OtherDetailsSelectionSC).Metadata = false;
                    }
                }
            }

            // Unticking chkUDS raises chkUDS_EditValueChanged with false, which for
            // code/description report types sets ReportBase.NONE.
            chkUDS.IsChecked = false;
        }

        /// <summary>
        /// Rebuilds _FilteredClients from _AllClients, which must be loaded. Firm number must
        /// match; branch and group apply only when not blank; the family range applies only when
        /// both ends are set and is inclusive and ordinal, not numeric. Example: range F10 to F20
        /// admits F2, because F2 sorts after F10 and before F20.
        /// </summary>
        private void ApplyClientFilters()
        {
            _FilteredClients = _AllClients.Where(c => c.nFirmnumber == ReportBase.NFIRMNUMBER).ToList();

            if (!string.IsNullOrWhiteSpace(ReportBase.CBRANCHCODE))
            {
                _FilteredClients = _FilteredClients.Where(c => c.cBranchCode == ReportBase.CBRANCHCODE).ToList();
            }
            if (!string.IsNullOrWhiteSpace(ReportBase.CGROUPCODE))
            {
                _FilteredClients = _FilteredClients.Where(c => c.cGroupCode == ReportBase.CGROUPCODE).ToList();
            }
            if (!string.IsNullOrWhiteSpace(ReportBase.CFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(ReportBase.CTOFAMILYCODE))
            {
                _FilteredClients = _FilteredClients.Where(c => string.Compare(c.cFamilyCode, ReportBase.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 && string.Compare(c.cFamilyCode, ReportBase.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();
            }
        }

        /// <summary>
        /// Validates a typed BOID and fills name and firm number into the current row. The
        /// existence check uses the filtered cache, but the row data comes from _FilteredClients
        /// for the UDS-type reports and from ClientList for the others, so for those a client must
        /// be in both lists. When not found, CNoRecordFound clears the row once the message is
        /// dismissed.
        /// </summary>
        private void LoadClientFromClientBoid(string clientBoid)
        {
            ApplyClientFilters();

            if (_FilteredClients.Any(c => c.cClientBoId == clientBoid && c.nFirmnumber == ReportBase.NFIRMNUMBER))
            {
                List<SelectedClientSC> clients = null;

                if (UDSReportType == ReportListType.Client_UDSWiseClient || UDSReportType == ReportListType.Client_UDSWiseTransferClient
                    || UDSReportType == ReportListType.Client_UDSWiseExcelClient || UDSReportType == ReportListType.Client_ExcelClient
                    || UDSReportType == ReportListType.UDS_ClientWiseAnalysisReport || UDSReportType == ReportListType.FamilyWiseCommission
                    || UDSReportType == ReportListType.UDS_FamilyWiseAnalysisReport || UDSReportType == ReportListType.OpeningClBalancetoClient
                    || UDSReportType == ReportListType.UDSAnalysis)
                {
                    clients = _FilteredClients.Where(c => c.cClientBoId == clientBoid && c.nFirmnumber == ReportBase.NFIRMNUMBER).ToList();
                }
                else
                {
                    clients = ClientList.Where(c => c.cClientBoId == clientBoid && c.nFirmnumber == ReportBase.NFIRMNUMBER).ToList();
                }

                dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientNameField, clients[0].cClientName);
                dgUDSSearchView.SetCellValue(CurrentRowHandle, FirmNumberField, clients[0].nFirmnumber);

                CurrBaseControl.IsLoading = false;
            }
            else
            {
                CurrBaseControl.ShowInformation(Message.ClientNotExists, delegate
                {
                    CNoRecordFound();
                });
            }
        }

        /// <summary>
        /// Stores the caller's list object itself, not a copy, so later changes made by the caller
        /// are visible here.
        /// </summary>
        public void SetClientList(ref List<SelectedClientSC> vList)
        {
            ClientList = vList;
        }

        public void SetRTAtList(ref List<SelectedRTASC> SelectedRTASC)
        {
            RTAList = SelectedRTASC;
        }

        /// <summary>
        /// Looks up a typed RTA code in RTAList; callers pass a code that has a value. A match
        /// writes the RTA name into the current row; otherwise, after the message is dismissed, the
        /// code cell editor is reopened and both cells are cleared so the user can type again.
        /// </summary>
        private void LoadRTAFromRTACode(int? rtaCode)
        {
            if (RTAList.Any(c => c.NRTACODE == rtaCode.Value))
            {
                var n = RTAList.Where(c => c.NRTACODE == rtaCode.Value).ToList();

                dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaNameField, n[0].CRTANAME);

                CurrBaseControl.IsLoading = false;
            }
            else
            {
                CurrBaseControl.ShowInformation(Message.RTANotExists, delegate
                {
                    dgvUDSSearchView.ShowEditor(RtaCodeField);
                    dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaCodeField, null);
                    dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaNameField, null);
                });
            }
        }

        /// <summary>
        /// Called only for Client_BranchWise and Client_FamilyWise: branch reports search
        /// Data.Branches, all others Data.Families, both within the report's firm. When several
        /// master rows share the code, they are converted and shown in the search panel; with
        /// exactly one, its name goes into the description cell. Either kind of miss shows the
        /// BranchNotvalid message.
        /// </summary>
        private void LoadBranchOrFamilyFromCode(string code)
        {
            var exists = false;

            if (UDSReportType == ReportListType.Client_BranchWise)
            {
                exists = Data.Branches.Any(c => c.CBRANCHCODE == code && c.NFIRMNUMBER == ReportBase.NFIRMNUMBER);
            }
            else
            {
                exists = Data.Families.Any(c => c.CFAMILYCODE == code && c.NFIRMNUMBER == ReportBase.NFIRMNUMBER);
            }

            if (exists)
            {
                if (UDSReportType == ReportListType.Client_BranchWise)
                {
                    var bm = Data.Branches.Where(c => c.CBRANCHCODE == code && c.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList();

                    // ToList never yields null, so the count alone decides: above one opens the
                    // panel, exactly one fills the description.
                    if (bm != null && bm.Count > 1)
                    {
                        SetOtherDetailsCollection(_FillBranch(bm), Message.All);
                    }
                    else
                    {
                        dgUDSSearchView.SetCellValue(CurrentRowHandle, DescField, bm[0].CBRANCHNAME);
                    }
                }
                else if (UDSReportType == ReportListType.Client_FamilyWise)
                {
                    var f = Data.Families.Where(c => c.CFAMILYCODE == code && c.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList();

                    if (f != null && f.Count > 1)
                    {
                        SetOtherDetailsCollection(_FillFamily(f), Message.All);
                    }
                    else
                    {
                        dgUDSSearchView.SetCellValue(CurrentRowHandle, DescField, f[0].CFAMILYNAME);
                    }
                }

                CurrBaseControl.IsLoading = false;
            }
            else
            {
                CurrBaseControl.ShowInformation(Message.BranchNotvalid, delegate
                {
                    dgvUDSSearchView.ShowEditor(CodeField);
                    dgUDSSearchView.SetCellValue(CurrentRowHandle, CodeField, null);
                    dgUDSSearchView.SetCellValue(CurrentRowHandle, DescField, null);
                });
            }
        }

        /// <summary>
        /// Checks a typed code against the cached code/description rows. Several matches open the
        /// search panel for a choice; one match fills the description. A code absent from the cache
        /// only clears the loading flag, leaving the typed code in place without a description or
        /// message.
        /// </summary>
        private void LoadOtherDetailsFromCode(string code)
        {
            if (_AllOtherDetails.Any(c => c.CCODE == code))
            {
                var otherDetails = _AllOtherDetails.Where(c => c.CCODE == code).ToList();

                if (otherDetails != null)
                {
                    if (otherDetails.Count > 1)
                    {
                        SetOtherDetailsCollection(otherDetails, Message.All);
                        return;
                    }
                }

                if (otherDetails != null && otherDetails.Count == 1)
                {
                    dgUDSSearchView.SetCellValue(CurrentRowHandle, DescField, otherDetails[0].CDESC);

                    CurrBaseControl.IsLoading = false;
                }
                else if (otherDetails == null)
                {
                    CurrBaseControl.ShowInformation(Message.InfoNotExists, delegate
                    {
                        dgvUDSSearchView.ShowEditor(CodeField);
                        dgUDSSearchView.SetCellValue(CurrentRowHandle, CodeField, null);
                        dgUDSSearchView.SetCellValue(CurrentRowHandle, DescField, null);
                    });
                }
            }
            else
            {
                CurrBaseControl.IsLoading = false;
            }
        }

        #endregion

        #region Service Methods

        /// <summary>
        /// Opens the shared search panel on searchedClients. Clients already in the grid are ticked
        /// by BOID; when the grid is empty or not a client list, all ticks are cleared instead. The
        /// value string is passed to the panel with the list, and the grid gets an empty collection
        /// if it has none, so SelectClientItem has something to add to.
        /// </summary>
        internal void SetUDSClientCollection(List<SelectedClientSC> searchedClients, string value)
        {
            if (UDSClientCollection != null && UDSClientCollection.Count > 0)
            {
                foreach (var item in UDSClientCollection)
                {
                    searchedClients.Where(c => c.cClientBoId == item.cClientBoId).ToList().ForEach(c => c.Metadata = true);
                }
            }
            else
            {
                searchedClients.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ForEach(c => c.Metadata = false);
            }

            // Tick boxes are switched off while the panel is reloaded and switched on afterwards;
            // SearchPanel_RowSearchedClicked reads this flag to tell a multi-select from a single
            // pick.
            if (CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible)
            {
                CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
            }

            CurrBaseControl.SearchPanel.Initialize(searchedClients.ToObservableCollection(), value);

            CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible = true;
            CurrBaseControl.SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;

            CurrBaseControl.SearchPanel.SetColumnNames("BOID", "Client Name", "Joint1 BOID", "Joint2 BOID", "RTA");

            if (UDSClientCollection == null)
            {
                UDSClientCollection = new ObservableCollection<SelectedClientSC>();
            }
            CurrBaseControl.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// RTA form of SetUDSClientCollection: rows already in the grid are ticked by RTA code,
        /// otherwise ticks are cleared, and the panel is set up with two captioned columns of fixed
        /// width with the first column editable.
        /// </summary>
        internal void SetRTACollection(List<SelectedRTASC> rtaList, string value)
        {
            if (UDSRTACollection != null)
            {
                if (UDSRTACollection.Count > 0)
                {
                    foreach (var item in UDSRTACollection)
                    {
                        rtaList.Where(c => c.NRTACODE == item.NRTACODE).ToList().ForEach(c => c.Metadata = true);
                    }
                }
                else
                {
                    rtaList.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ForEach(c => c.Metadata = false);
                }
            }
            else
            {
                rtaList.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ForEach(c => c.Metadata = false);
            }

            if (CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible)
            {
                CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
            }

            CurrBaseControl.SearchPanel.Initialize(rtaList);

            CurrBaseControl.SearchPanel.Initialize(rtaList.ToObservableCollection(), Message.All);

            CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible = true;
            CurrBaseControl.SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;

            CurrBaseControl.SearchPanel.SetColumnNames("RTA Code", "RTA Name");
            CurrBaseControl.SearchPanel.SetColumnWidth(120, 200);
            CurrBaseControl.SearchPanel.GridControl.Columns[0].AllowEditing = DefaultBoolean.True;

            CurrBaseControl.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Code/description form of the same routine, ticking rows whose CCODE is already in the
        /// grid. The panel is initialized with Message.All, its visible columns follow
        /// GridColumnFieldNames, and captions come from GridColumnsHeaderNames when set. IsLoading
        /// is cleared at the end because several callers set it before arriving here.
        /// </summary>
        internal void SetOtherDetailsCollection(List<OtherDetailsSelectionSC> detailsList, string value)
        {
            if (UDSOtherDetailsCollection != null)
            {
                if (UDSOtherDetailsCollection.Count > 0)
                {
                    foreach (var item in UDSOtherDetailsCollection)
                    {
                        detailsList.Where(c => c.CCODE == item.CCODE).ToList().ForEach(c => c.Metadata = true);
                    }
                }
                else
                {
                    detailsList.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ForEach(c => c.Metadata = false);
                }
            }
            else
            {
                detailsList.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ForEach(c => c.Metadata = false);
            }

            if (CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible)
            {
                CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
            }

            CurrBaseControl.SearchPanel.Initialize(detailsList.ToObservableCollection(), Message.All);
            CurrBaseControl.SearchPanel.SetColumnVisiblity(GridColumnFieldNames);
            CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible = true;
            CurrBaseControl.SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;

            if (GridColumnsHeaderNames != null)
            {
                CurrBaseControl.SearchPanel.SetColumnNames(GridColumnsHeaderNames);
            }

            CurrBaseControl.SearchPanel.ShowSearchPanel();
            CurrBaseControl.IsLoading = false;
        }

        #region ClientDetails

        /// <summary>
        /// On the first call, starts a full client download for the report's dates, firm and type;
        /// the tuple's second item true tells the completion handler this is a bulk load to cache,
        /// not a single BOID check. Later calls reuse _AllClients through _FilterClients.
        /// </summary>
        private void LoadClients(string value)
        {
            if (_AllClients == null)
            {
                CurrBaseControl.IsLoading = true;
                var useState = new Tuple<string, Boolean>(null, true);

                _MainReportService.GetNewClientDetailsListCompleted += _MainReportSrvClient_GetNewClientDetailsListCompleted;
                _MainReportService.GetNewClientDetailsListAsync(new SelectedClientSC
                {
                    DFROMDATE = ReportBase.DFROMDATE,
                    DTODATE = ReportBase.DTODATE,
                    ReportType = UDSReportType,
                    nFirmnumber = ReportBase.NFIRMNUMBER
                }, useState);
            }
            else
            {
                _FilterClients(Message.All);
            }
        }

        /// <summary>
        /// Branch and family reports build their rows locally from master data; other
        /// code/description reports fetch the list from the service once, again marking a bulk load
        /// with true. For branch and family reports _AllOtherDetails stays null on the first path;
        /// on the second it becomes an empty list, after which typed codes go to
        /// LoadOtherDetailsFromCode against that empty cache.
        /// </summary>
        private void LoadFamilies(string value)
        {
            CurrBaseControl.IsLoading = true;
            if (UDSReportType == ReportListType.Client_BranchWise || UDSReportType == ReportListType.Client_FamilyWise)
            {
                if (_AllOtherDetails == null)
                {
                    if (UDSReportType == ReportListType.Client_BranchWise)
                    {
                        _FilteredOtherDetails = _FillBranch(null);
                    }
                    else if (UDSReportType == ReportListType.Client_FamilyWise)
                    {
                        _FilteredOtherDetails = _FillFamily(null);
                    }
                    _FilterOtherDetailsClient(value);

                    CurrBaseControl.IsLoading = false;
                }
                else
                {
                    _AllOtherDetails = new List<OtherDetailsSelectionSC>();
                    _FilterOtherDetailsClient(value);
                }
            }
            else
            {
                if (_AllOtherDetails == null)
                {
                    var useState = new Tuple<string, Boolean>(null, true);

                    _MainReportService.GetOtherDetailsListCompleted += _MainReportSrvClient_GetOtherDetailsListCompleted;
                    _MainReportService.GetOtherDetailsListAsync(new OtherDetailsParamSC
                    {
                        NFIRMNUMBER = ReportBase.NFIRMNUMBER,
                        ReportType = UDSReportType,
                        CODE = null,
                        FromDate = ReportBase.DFROMDATE,
                        ToDate = ReportBase.DTODATE,
                        FINANCIALYEAR = Company.Current.CFINANCIALYEAR
                    }, useState);
                }
                else
                {
                    _FilterOtherDetailsClient(value);
                }
            }
        }

        /// <summary>
        /// Maps branch master rows to code/description rows. With no list given, it uses every
        /// branch of the report's firm; LoadBranchOrFamilyFromCode passes only the rows matching a
        /// typed code.
        /// </summary>
        private List<OtherDetailsSelectionSC> _FillBranch(List<BranchMasterSC> vList = null)
        {
            var n = new List<OtherDetailsSelectionSC>();

            foreach (var r in (vList != null ? vList : Data.Branches.Where(c => c.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList()))
            {
                n.Add(new OtherDetailsSelectionSC
                {
                    CCODE = r.CBRANCHCODE,
                    CDESC = r.CBRANCHNAME,
                    NFIRMNUMBER = r.NFIRMNUMBER
                });
            }

            return n;
        }

        /// <summary>
        /// Maps family master rows the same way, also carrying the family's branch name in CDESC1;
        /// with no list given, it uses every family of the report's firm.
        /// </summary>
        private List<OtherDetailsSelectionSC> _FillFamily(List<FamilyMasterSC> vList = null)
        {
            var n = new List<OtherDetailsSelectionSC>();

            foreach (var r in (vList != null ? vList : Data.Families.Where(c => c.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList()))
            {
                n.Add(new OtherDetailsSelectionSC
                {
                    CCODE = r.CFAMILYCODE,
                    CDESC = r.CFAMILYNAME,
                    CDESC1 = r.CBRANCHNAME,
                    NFIRMNUMBER = r.NFIRMNUMBER
                });
            }

            return n;
        }

        #endregion

        #endregion

        #region Callbacks

        /// <summary>
        /// Sorts, filters and shows the cached clients in the search panel. Because
        /// ApplyClientFilters rebuilds from _AllClients, the order reaching the panel is
        /// _AllClients order on the UDS path and BOID order otherwise. On the UDS path with
        /// Message.All, existing ticks are kept; otherwise an empty result shows a message and
        /// returns.
        /// </summary>
        private void _FilterClients(string value)
        {
            if (ReportBase.ALPHA)
            {
                _FilteredClients = _AllClients.OrderBy(c => c.cClientName).ToList();
            }

            _FilteredClients = _AllClients.OrderBy(c => c.cClientName).ToList();

            if (ReportBase.RTACODE)
            {
                _FilteredClients = _FilteredClients.OrderBy(c => c.cClientBoId).ToList();
            }

            if (ReportBase.UDS)
            {
                if (value == Message.All)
                {
                    ApplyClientFilters();
                    SetUDSClientCollection(_FilteredClients, value);
                    return;
                }
            }

            ApplyClientFilters();

            if (_FilteredClients != null)
            {
                if (_FilteredClients.Count == 0)
                {
                    CurrBaseControl.ShowInformation(Message.ClientNotExists);
                    return;
                }
            }

            // Select runs for its side effect: the items are the same objects held in _AllClients,
            // so this clears their ticks in the cache too, before SetUDSClientCollection re-ticks
            // rows already in the grid.
            _FilteredClients = _FilteredClients.Select(c =>
            {
                c.Metadata = false;
                return c;
            }).ToList();
            _FilteredClients = _FilteredClients.OrderBy(c => c.cClientBoId).ToList();

            SetUDSClientCollection(_FilteredClients, value);
        }

        /// <summary>
        /// Sorts the working list, which must be non-null: by description when ALPHA is set, then
        /// by code when CODE is set. OrderBy is stable, so with both flags rows end up in code
        /// order, ties kept in description order. On the UDS path with Message.All the panel opens
        /// at once; otherwise ticks are cleared and rows are sorted by code.
        /// </summary>
        private void _FilterOtherDetailsClient(string value)
        {
            if (ReportBase.ALPHA)
            {
                _FilteredOtherDetails = _FilteredOtherDetails.OrderBy(c => c.CDESC).ToList();
            }

            if (ReportBase.CODE)
            {
                _FilteredOtherDetails = _FilteredOtherDetails.OrderBy(c => c.CCODE).ToList();
            }

            if (ReportBase.UDS)
            {
                if (value == Message.All)
                {
                    SetOtherDetailsCollection(_FilteredOtherDetails, value);
                    return;
                }
            }

            if (_FilteredOtherDetails != null)
            {
                if (_FilteredOtherDetails.Count == 0)
                {
                    CurrBaseControl.ShowInformation(Message.NoRecords);
                    return;
                }
            }

            _FilteredOtherDetails = _FilteredOtherDetails.Select(c =>
            {
                c.Metadata = false;
                return c;
            }).ToList();

            _FilteredOtherDetails = _FilteredOtherDetails.OrderBy(c => c.CCODE).ToList();

            SetOtherDetailsCollection(_FilteredOtherDetails, value);
        }

        /// <summary>
        /// Drops both caches, so the next checkbox tick or F2 press loads the code/description rows
        /// again.
        /// </summary>
        internal void ClearOtherDetails()
        {
            _FilteredOtherDetails = null;
            _AllOtherDetails = null;
        }

        #endregion

        #region UI events

        /// <summary>
        /// Releases references held by the control. After this, ReportBase is null and the fields
        /// and columns read by the handlers are null, so the control should not receive edits or
        /// panel events any more.
        /// </summary>
        public void Dispose()
        {
            _HelpersService = null;
            _MainReportService = null;

            _FilteredClients = null;
            _AllClients = null;

            _AllOtherDetails = null;
            _FilteredOtherDetails = null;

            ClientSearchClicked = null;
            RTASearchClicked = null;
            OnRowDelete = null;

            ReportBase = null;
            dgUDSSearchView.DataContext = null;
            dgvUDSSearchView.DataContext = null;

            colClientBoid = null;
            colClientName = null;
            colRtaCode = null;
            colRtaName = null;
            colUDSBranch = null;
            GridColumnFieldNames = null;
        }

        /// <summary>
        /// Finds the row from the clicked element inside it, raises OnRowDelete with the row object
        /// while it is still in the grid, then deletes it and enables the grid's add button again.
        /// </summary>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            var rowHandle = dgvUDSSearchView.GetRowHandleByTreeElement(e.OriginalSource as DependencyObject);
            DeletedRowArgs deletedRowArgs = new DeletedRowArgs(dgUDSSearchView.GetRow(rowHandle));

            if (OnRowDelete != null)
            {
                OnRowDelete(this, deletedRowArgs);
            }

            dgvUDSSearchView.DeleteRow(rowHandle);
            dgvUDSSearchView.AllowAddButton = true;
        }

        /// <summary>
        /// Import works only while the grid holds a client list. If it already has rows, a
        /// confirmation is shown and the flow continues in ListClear_Closed; otherwise the file
        /// dialog opens directly. Cancelling the dialog sets IsImportedClient to false.
        /// </summary>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            if (UDSClientCollection != null)
            {
                if (UDSClientCollection.Count != 0)
                {
                    // Attached to a static event, so ListClear_Closed detaches the same delegate
                    // first; otherwise later message boxes would trigger the import again.
                    _ListClearClosedHandler = new EventHandler(ListClear_Closed);
                    MyMessageHelper.Closed += _ListClearClosedHandler;
                    MyMessageBox messageBox = MyMessageHelper.ShowConfirmation(Message.ListClear);
                    return;
                }

                var openDialog = new Microsoft.Win32.OpenFileDialog
                {
                    Multiselect = false,
                    Filter = FileFilters.Excel
                };

                if (openDialog.ShowDialog().Value)
                {
                    LoadFile(openDialog);
                }
                else
                {
                    ReportBase.IsImportedClient = false;
                }
            }
        }

        /// <summary>
        /// Runs when the confirmation closes. Only a true dialog result goes on to choose a file; a
        /// false or missing result, or a cancelled file dialog, sets IsImportedClient to false.
        /// </summary>
        private void ListClear_Closed(object src, EventArgs obj)
        {
            MyMessageHelper.Closed -= _ListClearClosedHandler;
            _ListClearClosedHandler = null;

            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                var openDialog = new Microsoft.Win32.OpenFileDialog { Multiselect = false, Filter = FileFilters.Excel };
                if (openDialog.ShowDialog().Value)
                {
                    LoadFile(openDialog);
                }
                else
                {
                    ReportBase.IsImportedClient = false;
                }
            }
            else
            {
                ReportBase.IsImportedClient = false;
            }
        }

        /// <summary>
        /// Reads the chosen file line by line, one client value per line. More than 999 lines are
        /// refused. The lines become a quoted, comma-separated list in ReportBase.UDSClients with
        /// embedded single quotes doubled. Example: lines A and B'X give "'A','B''X',", the
        /// trailing comma is dropped and parentheses added: "('A','B''X')". A single line A gives
        /// "'A'" without parentheses.
        /// </summary>
        private void LoadFile(Microsoft.Win32.OpenFileDialog fileDialog)
        {
            CurrBaseControl.IsLoading = true;

            var file = fileDialog.OpenFile();
            string[] lines = System.IO.File.ReadAllLines(fileDialog.FileName);

            if (UDSClientCollection != null)
            {
                if (lines != null && lines.Count() != 0)
                {
                    if (lines.Count() > 999)
                    {
                        ReportBase.IsImportedClient = false;
                        CurrBaseControl.IsLoading = false;
                        CurrBaseControl.ShowInformation(Message.ClientExcelMaxLimit);
                        return;
                    }

                    ReportBase.UDSClients = lines.Count() != 1 ? string.Join(string.Empty, lines.Select(item => string.Format("'{0}',", item.Replace("'", "''"))).ToArray()) : string.Format("'{0}'", lines.ElementAt(0).Replace("'", "''"));

                    if (lines.Count() > 1)
                    {
                        var query = ReportBase.UDSClients.Substring(0, ReportBase.UDSClients.Length - 1);
                        ReportBase.UDSClients = string.Format("({0})", query);
                    }

                    ReportBase.IsImportedClient = true;

                    CurrBaseControl.IsLoading = false;
                }
                else
                {
                    CurrBaseControl.IsLoading = false;
                }

                // The grid is emptied after any import attempt, empty file included, so imported
                // values and typed rows are not used together.
                UDSClientCollection = new ObservableCollection<SelectedClientSC>();
            }
            else
            {
                // With no client collection in the grid, any earlier imported list is discarded
                // and the user is told to add clients first.
                ReportBase.UDSClients = string.Empty;
                ReportBase.IsImportedClient = false;

                CurrBaseControl.IsLoading = false;

                CurrBaseControl.ShowInformation(Message.ClientHasToBeAddedFirst);
            }
        }

        /// <summary>
        /// Loads grid rows from a text file. Splitting on each newline character with empty entries
        /// removed keeps CRLF files from making blank rows. Each row is split on commas into BOID,
        /// name and firm number. Example: "123,ABC,5" gives BOID "123", name "ABC", firm 5. Fewer
        /// than three fields, or a firm that is not a 16-bit integer, makes the load throw.
        /// </summary>
        public void LoadFile(string lcFileName)
        {
            string mCdata = string.Empty;
            ObservableCollection<SelectedClientSC> ocSelectedClientSC;

            using (System.IO.StreamReader objStreamReader = new System.IO.StreamReader(new System.IO.FileStream(lcFileName, System.IO.FileMode.Open)))
            {
                mCdata = objStreamReader.ReadToEnd();
            }

            ocSelectedClientSC = (from mcRow in mCdata.Split(Environment.NewLine.ToArray<char>(), StringSplitOptions.RemoveEmptyEntries)
                                  select new
                                  {
                                      mcRow,
                                      SplitRow = mcRow.Split(',').ToArray()
                                  } into vtRow
                                  select new SelectedClientSC
                                  {
                                      cClientBoId = vtRow.SplitRow[0],
                                      cClientName = vtRow.SplitRow[1],
                                      nFirmnumber = Convert.ToInt16(vtRow.SplitRow[2])
                                  }).ToList().ToObservableCollection();

            UDSClientCollection = ocSelectedClientSC;
        }

        /// <summary>
        /// Validates every grid edit. Any edit first sets IsImportedClient to false, since typed
        /// rows replace an imported list. Three independent sections follow, chosen by the edited
        /// column: client BOID, RTA code (only for Client_RTAWiseBOID) and code/description code.
        /// Null values are ignored.
        /// </summary>
        private void DgvUDSSearchView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ReportBase.IsImportedClient = false;
            if (e.Value != null)
            {
                if (e.Column.FieldName == ClientBoidField)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        CurrentRowHandle = e.RowHandle;
                        // The displayed text is validated rather than e.Value.
                        var value = dgUDSSearchView.GetCellDisplayText(e.RowHandle, e.Column);

                        if (UDSReportType == ReportListType.NormalClientReport)
                        {
                            // NormalClientReport rewrites the typed BOID with ConvertToBOID2,
                            // using the company record of the report's firm.
                            value = value.ConvertToBOID2(Data.Companies.Where(c => c.NFIRMNUMBER == ReportBase.NFIRMNUMBER).FirstOrDefault());
                        }
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            CurrBaseControl.IsLoading = true;

                            // The handler is detached around the write-back of the converted
                            // value, so writing it does not run this validation again.
                            dgvUDSSearchView.CellValueChanged -= new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);
                            dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientBoidField, value);
                            dgvUDSSearchView.CellValueChanged += new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);

                            // The edited row is already in the collection, so a count above one
                            // means a second row has the same BOID. Example: grid holds A and B,
                            // user types A in a third row; two A rows exist and the new one is
                            // cleared. CollateralEntry allows repeats.
                            if (UDSReportType != ReportListType.CollateralEntry)
                            {
                                if (UDSClientCollection.Where(c => c.cClientBoId == value).Count() > 1)
                                {
                                    CurrBaseControl.ShowInformation(Message.ClientBoIdAlreadyExists);

                                    dgUDSSearchView.SetCellValue(CurrentRowHandle, FirmNumberField, null);
                                    dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientBoidField, null);

                                    return;
                                }
                            }

                            // UDS-type client reports convert the BOID, write it back, and
                            // validate it from the cached list when loaded; otherwise they ask the
                            // service for this single BOID.
                            if (UDSReportType == ReportListType.Client_UDSWiseTransferClient || UDSReportType == ReportListType.Client_UDSWiseClient
                                || UDSReportType == ReportListType.Client_UDSWiseExcelClient || UDSReportType == ReportListType.Client_ExcelClient
                                || UDSReportType == ReportListType.UDS_ClientWiseAnalysisReport || UDSReportType == ReportListType.FamilyWiseCommission
                                || UDSReportType == ReportListType.UDSAnalysis || UDSReportType == ReportListType.UDS_FamilyWiseAnalysisReport
                                || UDSReportType == ReportListType.OpeningClBalancetoClient)
                            {
                                value = value.ConvertToBOID2(Data.Companies.Where(c => c.NFIRMNUMBER == ReportBase.NFIRMNUMBER).FirstOrDefault());

                                dgvUDSSearchView.CellValueChanged -= new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);
                                dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientBoidField, value);
                                dgvUDSSearchView.CellValueChanged += new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);

                                if (_AllClients != null)
                                {
                                    LoadClientFromClientBoid(value);
                                    CurrBaseControl.IsLoading = false;
                                    return;
                                }

                                if (UDSReportType == ReportListType.Client_UDSWiseTransferClient || UDSReportType == ReportListType.Client_UDSWiseClient
                                    || UDSReportType == ReportListType.Client_UDSWiseExcelClient || UDSReportType == ReportListType.UDS_FamilyWiseAnalysisReport
                                    || UDSReportType == ReportListType.UDSAnalysis || UDSReportType == ReportListType.OpeningClBalancetoClient
                                    || UDSReportType == ReportListType.UDS_ClientWiseAnalysisReport || UDSReportType == ReportListType.Client_ExcelClient
                                    || UDSReportType == ReportListType.FamilyWiseCommission)
                                {
                                    _MainReportService.GetNewClientDetailsListCompleted += _MainReportSrvClient_GetNewClientDetailsListCompleted;
                                    var clientSearchsc = new SelectedClientSC
                                    {
                                        DFROMDATE = ReportBase.DFROMDATE,
                                        DTODATE = ReportBase.DTODATE,
                                        cClientBoId = value,
                                        ReportType = UDSReportType,
                                        nFirmnumber = ReportBase.NFIRMNUMBER
                                    };

                                    // False as the second item marks a single BOID lookup, so the
                                    // completion handler fills the current row instead of caching
                                    // a full list.
                                    var useState = new Tuple<string, Boolean>(null, false);
                                    _MainReportService.GetNewClientDetailsListAsync(clientSearchsc, useState);
                                }

                                return;
                            }

                            // The host's ClientList is used when present. NormalClientReport seeds
                            // _AllClients from it on first use, so ApplyClientFilters has data to
                            // filter.
                            if (ClientList != null)
                            {
                                if (UDSReportType == ReportListType.NormalClientReport)
                                {
                                    if (_AllClients == null)
                                    {
                                        _AllClients = ClientList;
                                    }

                                    value = value.ConvertToBOID2(Data.Companies.Where(c => c.NFIRMNUMBER == ReportBase.NFIRMNUMBER).FirstOrDefault());

                                    LoadClientFromClientBoid(value);
                                    CurrBaseControl.IsLoading = false;
                                }
                                else if (UDSReportType == ReportListType.CollateralEntry)
                                {
                                    // CollateralEntry with a filtered cache gathers matches for
                                    // both the typed and the converted BOID. Several matches open
                                    // the search panel, one fills the row, none clears it. Without
                                    // a cache the helpers service is asked, passing TBAll.
                                    CurrBaseControl.IsLoading = false;

                                    if (_FilteredClients != null)
                                    {
                                        ApplyClientFilters();

                                        var sranges = _FilteredClients.Where(c => c.cClientBoId == value && c.nFirmnumber == ReportBase.NFIRMNUMBER).ToList();
                                        value = value.ConvertToBOID2(Data.Companies.Where(c => c.NFIRMNUMBER == ReportBase.NFIRMNUMBER).FirstOrDefault());
                                        sranges.AddRange(_FilteredClients.Where(c => c.cClientBoId == value && c.nFirmnumber == ReportBase.NFIRMNUMBER).ToList());

                                        if (sranges != null)
                                        {
                                            if (sranges.Count > 1)
                                            {
                                                SetUDSClientCollection(sranges, Message.All);
                                            }
                                            else if (sranges.Count == 1)
                                            {
                                                LoadClientFromClientBoid(value);
                                            }
                                            else
                                            {
                                                CNoRecordFound();
                                            }
                                        }
                                        else
                                        {
                                            CNoRecordFound();
                                        }
                                    }
                                    else
                                    {
                                        CurrBaseControl.IsLoading = true;

                                        _HelpersService.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;
                                        _HelpersService.GetClientListAsync(ReportBase.NFIRMNUMBER,
                                            value,
                                            UDSReportType != ReportListType.CollateralEntry, Message.TBAll);
                                    }
                                }
                            }
                            else
                            {
                                // Without a host list, the helpers service looks up the BOID; the
                                // last two arguments depend on whether the report is
                                // CollateralEntry.
                                _HelpersService.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;
                                _HelpersService.GetClientListAsync(ReportBase.NFIRMNUMBER,
                                    value,
                                    UDSReportType != ReportListType.CollateralEntry,
                                    UDSReportType == ReportListType.CollateralEntry ? Message.TBAll : Message.All);
                            }
                        }
                        else
                        {
                            // A value that is blank after conversion clears the row's BOID and
                            // firm number and reports the client as missing.
                            dgUDSSearchView.SetCellValue(CurrentRowHandle, FirmNumberField, null);
                            dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientBoidField, null);

                            CurrBaseControl.ShowInformation(Message.ClientNotExists);
                        }
                    }
                }

                #region RTA-WIse client

                // RTA codes are converted from the displayed text to an integer; text that is not
                // a number makes the conversion throw.
                if (UDSReportType == ReportListType.Client_RTAWiseBOID)
                {
                    if (e.Column.FieldName == RtaCodeField)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            CurrentRowHandle = e.RowHandle;
                            int? value = Convert.ToInt32(dgUDSSearchView.GetCellDisplayText(e.RowHandle, e.Column));

                            if (value.HasValue)
                            {
                                CurrBaseControl.IsLoading = true;

                                dgvUDSSearchView.CellValueChanged -= new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);
                                dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaCodeField, value);
                                dgvUDSSearchView.CellValueChanged += new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);

                                // Count above one, as for clients: the edited row itself is
                                // already in the collection.
                                if (UDSRTACollection.Where(c => c.NRTACODE == value).Count() > 1)
                                {
                                    CurrBaseControl.ShowInformation(Message.RTABoIdAlreadyExists);

                                    dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaCodeField, null);
                                    dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaNameField, null);

                                    return;
                                }

                                // Checked against the host's RTAList when present, otherwise
                                // through the service; its completion handler writes the RTA name.
                                if (RTAList != null)
                                {
                                    LoadRTAFromRTACode(value);
                                }
                                else
                                {
                                    _MainReportService.GetRTALISTDataCompleted += new EventHandler<BelmeRa.MainReportRef.GetRTALISTDataCompletedEventArgs>(_MainReportSrvClient_GetRTALISTDataCompleted);

                                    _MainReportService.GetRTALISTDataAsync(value, Message.All);
                                }

                            }
                            else
                            {
                                dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaCodeField, null);
                                dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaNameField, null);

                                CurrBaseControl.ShowInformation(Message.RTANotExists);
                            }
                        }
                    }
                }

                #endregion

                #region Other Details

                // Code edits are handled for every report type. Checks run in order: duplicate
                // code, cached rows, then branch or family masters, and only then a service call
                // for the single code.
                if (e.Column.FieldName == CodeField)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        CurrentRowHandle = e.RowHandle;
                        var value = (dgUDSSearchView.GetCellDisplayText(e.RowHandle, e.Column));

                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            CurrBaseControl.IsLoading = true;

                            dgvUDSSearchView.CellValueChanged -= new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);
                            dgUDSSearchView.SetCellValue(CurrentRowHandle, CodeField, value);
                            dgvUDSSearchView.CellValueChanged += new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);

                            if (UDSOtherDetailsCollection.Where(c => c.CCODE == value).Count() > 1)
                            {
                                CurrBaseControl.ShowInformation(Message.OtherDetailsExists);

                                dgUDSSearchView.SetCellValue(CurrentRowHandle, CodeField, null);
                                dgUDSSearchView.SetCellValue(CurrentRowHandle, DescField, null);

                                return;
                            }

                            // Once rows are cached, every typed code is checked against them,
                            // including for branch and family reports, so master data is then not
                            // consulted.
                            if (_AllOtherDetails != null)
                            {
                                LoadOtherDetailsFromCode(value);
                                return;
                            }

                            if (UDSReportType == ReportListType.Client_BranchWise || UDSReportType == ReportListType.Client_FamilyWise)
                            {
                                LoadBranchOrFamilyFromCode(value);
                                return;
                            }

                            // Cleared by the completion handler, including when the call fails.
                            CurrBaseControl.IsLoading = true;

                            _MainReportService.GetOtherDetailsListCompleted += _MainReportSrvClient_GetOtherDetailsListCompleted;
                            var param = new OtherDetailsParamSC
                            {
                                NFIRMNUMBER = ReportBase.NFIRMNUMBER,
                                FINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                                CODE = value,
                                ReportType = UDSReportType,
                                FromDate = ReportBase.DFROMDATE,
                                ToDate = ReportBase.DTODATE
                            };
                            // False marks a single-code lookup, so the completion handler fills or
                            // clears the current row instead of caching a full list.
                            var useState = new Tuple<string, Boolean>(null, false);
                            _MainReportService.GetOtherDetailsListAsync(param, useState);
                        }
                        else
                        {
                            dgUDSSearchView.SetCellValue(CurrentRowHandle, CodeField, null);
                            dgUDSSearchView.SetCellValue(CurrentRowHandle, DescField, null);

                            CurrBaseControl.ShowInformation(Message.BranchNotvalid);
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Detaches itself so the wiring runs once even if the control is loaded again. chkUDS is
        /// hooked only here, after CurrBaseControl is known, because its handler reaches the search
        /// panel through it.
        /// </summary>
        private void UDSControl_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= UDSControl_Loaded;

            CurrBaseControl = this.GetBaseControl();

            CurrBaseControl.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            CurrBaseControl.SearchPanel.SearchPanelClosed += SearchPanel_SearchPanelClosed;
            CurrBaseControl.SearchPanel.SearchPanelOpened += SearchPanel_SearchPanelOpened;

            chkUDS.EditValueChanged += chkUDS_EditValueChanged;
        }

        /// <summary>
        /// Ticking the checkbox opens the search panel on the full list, loading it first if
        /// needed. Unticking sets ReportBase.NONE for code/description reports and does nothing for
        /// client reports. Report types outside both lists ignore the checkbox.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (UDSReportType == ReportListType.Transaction_FamilyWise || UDSReportType == ReportListType.Client_BranchWise
                    || UDSReportType == ReportListType.Client_FamilyWise || UDSReportType == ReportListType.Transaction_BranchWise
                    || UDSReportType == ReportListType.Transaction_PartyScripMISWiseBuySell || UDSReportType == ReportListType.Transaction_TransactionWise
                    || UDSReportType == ReportListType.Transaction_BranchWiseTransactionWise || UDSReportType == ReportListType.TradeMISReport
                    || UDSReportType == ReportListType.BillStatusWiseReport || UDSReportType == ReportListType.SEBI_Report
                    || UDSReportType == ReportListType.EIMISReport || UDSReportType == ReportListType.DPTransaction_BooAddTran || UDSReportType == ReportListType.DPTransaction_FamilyWise
                    || UDSReportType == ReportListType.DPTransaction_BranchWise || UDSReportType == ReportListType.BankGuarantee || UDSReportType == ReportListType.DPTransaction_BranchWiseTransactionWise)
                {
                    if ((bool)e.NewValue)
                    {
                        if (_AllOtherDetails == null)
                        {
                            LoadFamilies(Message.All);
                        }
                        else
                        {
                            _FilterOtherDetailsClient(Message.All);
                        }
                    }
                    else
                    {
                        ReportBase.NONE = true;
                    }
                }

                if (UDSReportType == ReportListType.Client_UDSWiseTransferClient || UDSReportType == ReportListType.Client_UDSWiseClient
                    || UDSReportType == ReportListType.Client_UDSWiseExcelClient || UDSReportType == ReportListType.Client_ExcelClient
                    || UDSReportType == ReportListType.UDS_ClientWiseAnalysisReport || UDSReportType == ReportListType.FamilyWiseCommission
                    || UDSReportType == ReportListType.UDSAnalysis || UDSReportType == ReportListType.UDS_FamilyWiseAnalysisReport
                    || UDSReportType == ReportListType.OpeningClBalancetoClient)
                {
                    if ((bool)e.NewValue)
                    {
                        if (_AllClients == null)
                        {
                            LoadClients(Message.All);
                        }
                        else
                        {
                            _FilterClients(Message.All);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the panel opens with Message.All, its ticks are re-synced to the grid: all ticks
        /// are cleared, then each panel row matching a grid row is ticked again. Clients match on
        /// BOID and firm, RTA rows on code, and code/description rows on both code and description.
        /// </summary>
        private void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            if (Convert.ToString(e.Identity) == Message.All)
            {
                if (UDSReportType == ReportListType.NormalClientReport || UDSReportType == ReportListType.Client_UDSWiseClient
                    || UDSReportType == ReportListType.Client_UDSWiseTransferClient || UDSReportType == ReportListType.Client_UDSWiseExcelClient
                    || UDSReportType == ReportListType.Client_ExcelClient || UDSReportType == ReportListType.UDS_ClientWiseAnalysisReport
                    || UDSReportType == ReportListType.FamilyWiseCommission || UDSReportType == ReportListType.UDS_FamilyWiseAnalysisReport
                    || UDSReportType == ReportListType.UDSAnalysis || UDSReportType == ReportListType.OpeningClBalancetoClient)
                {
                    if (UDSClientCollection != null)
                    {
                        if (UDSClientCollection.Count > 0)
                        {
                            if (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource != null)
                            {
                                foreach (var item in (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedClientSC>).Where(c => Convert.ToBoolean(c.Metadata)).ToList().ToObservableCollection())
                                {
                                    item.Metadata = false;
                                }

                                foreach (var item in UDSClientCollection)
                                {
                                    if (!string.IsNullOrWhiteSpace(item.cClientBoId))
                                    {
                                        var c = (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedClientSC>).Where(f => f.cClientBoId == item.cClientBoId && f.nFirmnumber == item.nFirmnumber).FirstOrDefault();
                                        if (c != null)
                                        {
                                            (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedClientSC>).Where(f => f.cClientBoId == item.cClientBoId && f.nFirmnumber == item.nFirmnumber).FirstOrDefault().Metadata = true;
                                        }
                                        else
                                        {
                                            var n = UDSClientCollection.Remove(c);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (Convert.ToString(e.Identity) == Message.All && (UDSReportType == ReportListType.Client_RTAWiseBOID))
                {
                    if (UDSRTACollection != null)
                    {
                        if (UDSRTACollection.Count > 0)
                        {
                            if (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource != null)
                            {
                                foreach (var item in (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedRTASC>).Where(c => Convert.ToBoolean(c.Metadata)).ToList().ToObservableCollection())
                                {
                                    item.Metadata = false;
                                }

                                foreach (var item in UDSRTACollection)
                                {
                                    if (item.NRTACODE != null)
                                    {
                                        var c = (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedRTASC>).Where(f => f.NRTACODE == item.NRTACODE).FirstOrDefault();
                                        if (c != null)
                                        {
                                            (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedRTASC>).Where(f => f.NRTACODE == item.NRTACODE).FirstOrDefault().Metadata = true;
                                        }
                                        else
                                        {
                                            var n = UDSRTACollection.Remove(c);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (Convert.ToString(e.Identity) == Message.All)
                {
                    if (UDSReportType == ReportListType.Transaction_FamilyWise || UDSReportType == ReportListType.Client_BranchWise
                        || UDSReportType == ReportListType.Client_FamilyWise || UDSReportType == ReportListType.Transaction_BranchWise
                        || UDSReportType == ReportListType.Transaction_PartyScripMISWiseBuySell || UDSReportType == ReportListType.Transaction_TransactionWise
                        || UDSReportType == ReportListType.Transaction_BranchWiseTransactionWise || UDSReportType == ReportListType.TradeMISReport
                        || UDSReportType == ReportListType.BillStatusWiseReport || UDSReportType == ReportListType.SEBI_Report
                        || UDSReportType == ReportListType.EIMISReport || UDSReportType == ReportListType.DPTransaction_FamilyWise || UDSReportType == ReportListType.DPTransaction_BooAddTran
                        || UDSReportType == ReportListType.DPTransaction_BranchWiseTransactionWise || UDSReportType == ReportListType.BankGuarantee || UDSReportType == ReportListType.DPTransaction_BranchWise)
                    {
                        if (UDSOtherDetailsCollection != null)
                        {
                            if (UDSOtherDetailsCollection.Count > 0)
                            {
                                if (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource != null)
                                {
                                    foreach (var item in (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<OtherDetailsSelectionSC>).Where(c => Convert.ToBoolean(c.Metadata)).ToList().ToObservableCollection())
                                    {
                                        item.Metadata = false;
                                    }

                                    foreach (var item in UDSOtherDetailsCollection)
                                    {
                                        if (!string.IsNullOrWhiteSpace(item.CCODE))
                                        {
                                            var c = (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<OtherDetailsSelectionSC>).Where(f => f.CCODE == item.CCODE && f.CDESC == item.CDESC).FirstOrDefault();
                                            if (c != null)
                                            {
                                                (CurrBaseControl.SearchPanel.DgvSearch.ItemsSource as ObservableCollection<OtherDetailsSelectionSC>).Where(f => f.CCODE == item.CCODE && f.CDESC == item.CDESC).FirstOrDefault().Metadata = true;
                                            }
                                            else
                                            {
                                                var n = UDSOtherDetailsCollection.Remove(c);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For All and TBAll panels, focus returns to the grid and SelectClientItem is queued on
        /// the dispatcher instead of running inside the close event. The identity decides between
        /// merging (TBAll) and replacing the grid rows.
        /// </summary>
        private void SearchPanel_SearchPanelClosed(object sender, SearchPanelClosedArgs e)
        {
            if ((string)e.Identity == Message.All || (string)e.Identity == Message.TBAll)
            {
                BaseControl.SetFocus(dgvUDSSearchView);
                MyExtendedMethods.BeginInvoke(this.Dispatcher, new Action(delegate { SelectClientItem((string)e.Identity); }));
            }
        }

        /// <summary>
        /// In single-pick mode (tick boxes hidden), the clicked item's values go into the focused
        /// grid row unless that same object is already in the grid. In multi-select mode the ticked
        /// rows replace the grid list. Only panels opened with Message.All are handled.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                if (Convert.ToString(e.Identity) == Message.All)
                {
                    if (!CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible)
                    {
                        if (UDSReportType == ReportListType.NormalClientReport)
                        {
                            var selectedItem = (SelectedClientSC)e.GridSelectedItem;

                            if (!UDSClientCollection.Contains(selectedItem))
                            {
                                dgUDSSearchView.SetCellValue(dgvUDSSearchView.FocusedRowHandle, ClientBoidField, selectedItem.cClientBoId);
                                dgUDSSearchView.SetCellValue(dgvUDSSearchView.FocusedRowHandle, ClientNameField, selectedItem.cClientName);
                                dgUDSSearchView.SetCellValue(dgvUDSSearchView.FocusedRowHandle, FirmNumberField, selectedItem.nFirmnumber);
                            }
                        }
                        else if (UDSReportType == ReportListType.Client_RTAWiseBOID)
                        {
                            var selectedItem = (SelectedRTASC)e.GridSelectedItem;

                            if (!UDSRTACollection.Contains(selectedItem))
                            {
                                dgUDSSearchView.SetCellValue(dgvUDSSearchView.FocusedRowHandle, RtaCodeField, selectedItem.NRTACODE);
                                dgUDSSearchView.SetCellValue(dgvUDSSearchView.FocusedRowHandle, RtaNameField, selectedItem.CRTANAME);
                            }
                        }

                        else if ((UDSReportType == ReportListType.Transaction_FamilyWise || UDSReportType == ReportListType.Client_BranchWise
                            || UDSReportType == ReportListType.Client_FamilyWise || UDSReportType == ReportListType.Transaction_BranchWise
                            || UDSReportType == ReportListType.Transaction_PartyScripMISWiseBuySell || UDSReportType == ReportListType.Transaction_TransactionWise
                            || UDSReportType == ReportListType.Transaction_BranchWiseTransactionWise || UDSReportType == ReportListType.TradeMISReport
                            || UDSReportType == ReportListType.BillStatusWiseReport || UDSReportType == ReportListType.SEBI_Report
                            || UDSReportType == ReportListType.EIMISReport || UDSReportType == ReportListType.DPTransaction_BooAddTran || UDSReportType == ReportListType.DPTransaction_FamilyWise
                            || UDSReportType == ReportListType.DPTransaction_BranchWiseTransactionWise || UDSReportType == ReportListType.BankGuarantee || UDSReportType == ReportListType.DPTransaction_BranchWise))
                        {
                            var selectedItem = (OtherDetailsSelectionSC)e.GridSelectedItem;

                            if (!UDSOtherDetailsCollection.Contains(selectedItem))
                            {
                                dgUDSSearchView.SetCellValue(dgvUDSSearchView.FocusedRowHandle, CodeField, selectedItem.CCODE);
                                dgUDSSearchView.SetCellValue(dgvUDSSearchView.FocusedRowHandle, DescField, selectedItem.CDESC);
                            }
                        }
                    }
                    else
                    {
                        SelectClientItem(string.Empty);
                    }
                }
            }
        }

        #endregion

        #region Response & Callback Methods

        /// <summary>
        /// Clears the client cells of the row held in CurrentRowHandle and reports the client as
        /// not found.
        /// </summary>
        void CNoRecordFound()
        {
            dgUDSSearchView.SetCellValue(CurrentRowHandle, FirmNumberField, null);
            dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientBoidField, null);
            dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientNameField, null);

            CurrBaseControl.ShowInformation(Message.ClientNotExists);
        }

        #region Clients

        /// <summary>
        /// Handles the helpers client lookup. For CollateralEntry, several results remove the typed
        /// row and open the panel with TBAll, so chosen clients are appended to existing rows; one
        /// result fills the row with validation detached; none clears it. Other reports use only
        /// the first result, rejecting it if branch differs or family differs from the from-family
        /// code.
        /// </summary>
        private void _HelpersSrvClient_GetClientListCompleted(object sender, BelmeRa.HelpersRef.GetClientListCompletedEventArgs e)
        {
            CurrBaseControl.IsLoading = false;
            _HelpersService.GetClientListCompleted -= _HelpersSrvClient_GetClientListCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrBaseControl, e.Error);
                return;
            }

            // The service returns a compressed payload that Decompressor turns into the client
            // list.
            var clientDetailsResult = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

            if (clientDetailsResult != null)
            {
                if (UDSReportType == ReportListType.CollateralEntry)
                {
                    var s = new List<SelectedClientSC>();
                    clientDetailsResult.ForEach(c => s.Add(new SelectedClientSC
                    {
                        cBranchCode = c.CBRANCHCODE,
                        cClientBoId = c.CCLIENTBOID,
                        cFamilyCode = c.CFAMILYCODE,
                        cClientName = c.CCLIENTNAME
                    }));

                    if (clientDetailsResult.Count > 1)
                    {
                        dgvUDSSearchView.DeleteRow(CurrentRowHandle);
                        SetUDSClientCollection(s, Message.TBAll);
                    }
                    else if (clientDetailsResult.Count == 1)
                    {
                        dgvUDSSearchView.CellValueChanged -= new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);
                        dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientBoidField, clientDetailsResult[0].CCLIENTBOID);
                        dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientNameField, clientDetailsResult[0].CCLIENTNAME);
                        dgUDSSearchView.SetCellValue(CurrentRowHandle, FirmNumberField, clientDetailsResult[0].NFIRMNUMBER);
                        dgvUDSSearchView.CellValueChanged += new CellValueChangedEventHandler(DgvUDSSearchView_CellValueChanged);
                    }
                    else
                    {
                        CNoRecordFound();
                    }
                }
                else
                {
                    // The family check compares with the from-family code by equality, unlike the
                    // inclusive range used by ApplyClientFilters.
                    if (clientDetailsResult.Count == 0 ||
                        !string.IsNullOrWhiteSpace(ReportBase.CBRANCHCODE) && clientDetailsResult[0].CBRANCHCODE != ReportBase.CBRANCHCODE ||
                        (!string.IsNullOrWhiteSpace(ReportBase.CFROMFAMILYCODE) && clientDetailsResult[0].CFAMILYCODE != ReportBase.CFROMFAMILYCODE))
                    {
                        CNoRecordFound();
                        return;
                    }

                    dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientNameField, clientDetailsResult[0].CCLIENTNAME);
                    dgUDSSearchView.SetCellValue(CurrentRowHandle, FirmNumberField, clientDetailsResult[0].NFIRMNUMBER);
                }
            }
            else
            {
                dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientBoidField, null);
                dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientNameField, null);
                dgUDSSearchView.SetCellValue(CurrentRowHandle, FirmNumberField, null);

                CurrBaseControl.ShowInformation(Message.ClientNotExists);
            }
        }

        /// <summary>
        /// Handles the single RTA lookup: the payload is a ListContainer whose first source is the
        /// RTA list. The first row's name is written into the current row; an empty or missing list
        /// clears both cells and reports the code as unknown.
        /// </summary>
        private void _MainReportSrvClient_GetRTALISTDataCompleted(object sender, BelmeRa.MainReportRef.GetRTALISTDataCompletedEventArgs e)
        {
            CurrBaseControl.IsLoading = false;
            _MainReportService.GetRTALISTDataCompleted -= new EventHandler<BelmeRa.MainReportRef.GetRTALISTDataCompletedEventArgs>(_MainReportSrvClient_GetRTALISTDataCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrBaseControl, e.Error);
                return;
            }

            var rta = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<SelectedRTASC>>(0);

            if (rta != null && rta.Count > 0)
            {
                dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaNameField, rta[0].CRTANAME);
            }
            else
            {
                dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaCodeField, null);
                dgUDSSearchView.SetCellValue(CurrentRowHandle, RtaNameField, null);

                CurrBaseControl.ShowInformation(Message.RTANotExists);
            }
        }

        /// <summary>
        /// Handles both uses of GetNewClientDetailsList, told apart by the UserState tuple every
        /// caller here passes. A bulk load caches _AllClients and opens the panel. A single BOID
        /// lookup opens the panel for several matches, fills name and firm for one, and clears the
        /// row for null; an empty list leaves the row unchanged without a message.
        /// </summary>
        private void _MainReportSrvClient_GetNewClientDetailsListCompleted(object sender, BelmeRa.MainReportRef.GetNewClientDetailsListCompletedEventArgs e)
        {
            CurrBaseControl.IsLoading = false;
            _MainReportService.GetNewClientDetailsListCompleted -= _MainReportSrvClient_GetNewClientDetailsListCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrBaseControl, e.Error);
                return;
            }

            var pass = (Tuple<string, bool>)e.UserState;

            if (pass.Item2)
            {
                _AllClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

                if (_AllClients != null)
                {
                    _FilterClients(pass.Item1);
                }
                else
                {
                    CurrBaseControl.ShowInformation(Message.NoRecords);
                    return;
                }

                _FilterClients(Message.All);

                return;
            }

            var n = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

            if (n != null)
            {
                if (n.Count > 1)
                {
                    SetUDSClientCollection(n, Message.All);
                    return;
                }
            }

            if (n != null && n.Count == 1)
            {
                dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientNameField, n[0].cClientName);
                dgUDSSearchView.SetCellValue(CurrentRowHandle, FirmNumberField, n[0].nFirmnumber);
                return;
            }

            if (n == null)
            {
                dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientBoidField, null);
                dgUDSSearchView.SetCellValue(CurrentRowHandle, ClientNameField, null);

                CurrBaseControl.ShowInformation(Message.InfoNotExists);
            }
        }

        #endregion

        #region OtherDetails

        /// <summary>
        /// Handles both uses of GetOtherDetailsList. A bulk load caches the rows in both lists as
        /// the same object and opens the panel through _FilterOtherDetailsClient, which replaces
        /// the working list with new sorted lists. A single-code lookup opens the panel for several
        /// rows, fills the description for one, and clears the row for null; an empty list changes
        /// nothing.
        /// </summary>
        private void _MainReportSrvClient_GetOtherDetailsListCompleted(object sender, BelmeRa.MainReportRef.GetOtherDetailsListCompletedEventArgs e)
        {
            CurrBaseControl.IsLoading = false;
            _MainReportService.GetOtherDetailsListCompleted -= new EventHandler<BelmeRa.MainReportRef.GetOtherDetailsListCompletedEventArgs>(_MainReportSrvClient_GetOtherDetailsListCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrBaseControl, e.Error);
                return;
            }

            var pass = (Tuple<string, bool>)e.UserState;

            if (pass.Item2)
            {
                _AllOtherDetails = Decompressor.DeSerialize<List<OtherDetailsSelectionSC>>(e.Result);
                _FilteredOtherDetails = _AllOtherDetails;

                if (_AllOtherDetails != null)
                {
                    _FilterOtherDetailsClient(pass.Item1);
                    return;
                }

                CurrBaseControl.ShowInformation(Message.NoRecords);
            }
            else
            {
                var details = Decompressor.DeSerialize<List<OtherDetailsSelectionSC>>(e.Result);

                if (details != null && details.Count > 1)
                {
                    SetOtherDetailsCollection(details, Message.All);
                    return;
                }

                if (details != null)
                {
                    if (details.Count == 1)
                    {
                        dgUDSSearchView.SetCellValue(CurrentRowHandle, DescField, details[0].CDESC);
                        return;
                    }
                }

                if (details == null)
                {
                    dgUDSSearchView.SetCellValue(CurrentRowHandle, CodeField, null);
                    dgUDSSearchView.SetCellValue(CurrentRowHandle, DescField, null);

                    CurrBaseControl.ShowInformation(Message.InfoNotExists);
                }
            }
        }

        #endregion

        #region UI

        /// <summary>
        /// F2 opens the search panel on the full list: code/description reports through
        /// LoadFamilies, UDS-type client reports through LoadClients. Other report types, such as
        /// NormalClientReport, CollateralEntry and Client_RTAWiseBOID, ignore the key.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (UDSReportType == ReportListType.Transaction_FamilyWise || UDSReportType == ReportListType.Client_BranchWise
                    || UDSReportType == ReportListType.Client_FamilyWise || UDSReportType == ReportListType.Transaction_BranchWise
                    || UDSReportType == ReportListType.Transaction_PartyScripMISWiseBuySell || UDSReportType == ReportListType.Transaction_TransactionWise
                    || UDSReportType == ReportListType.Transaction_BranchWiseTransactionWise || UDSReportType == ReportListType.TradeMISReport
                    || UDSReportType == ReportListType.BillStatusWiseReport || UDSReportType == ReportListType.SEBI_Report
                    || UDSReportType == ReportListType.EIMISReport || UDSReportType == ReportListType.DPTransaction_FamilyWise || UDSReportType == ReportListType.DPTransaction_BooAddTran
                    || UDSReportType == ReportListType.DPTransaction_BranchWise || UDSReportType == ReportListType.BankGuarantee || UDSReportType == ReportListType.DPTransaction_BranchWiseTransactionWise)
                {
                    LoadFamilies(Message.All);
                }
                else if (UDSReportType == ReportListType.Client_UDSWiseClient || UDSReportType == ReportListType.Client_UDSWiseTransferClient
                    || UDSReportType == ReportListType.Client_UDSWiseExcelClient || UDSReportType == ReportListType.Client_ExcelClient
                    || UDSReportType == ReportListType.UDS_ClientWiseAnalysisReport || UDSReportType == ReportListType.FamilyWiseCommission
                    || UDSReportType == ReportListType.UDSAnalysis || UDSReportType == ReportListType.UDS_FamilyWiseAnalysisReport
                    || UDSReportType == ReportListType.OpeningClBalancetoClient)
                {
                    LoadClients(Message.All);
                }
            }
        }

        #endregion

        #endregion
    }
}
