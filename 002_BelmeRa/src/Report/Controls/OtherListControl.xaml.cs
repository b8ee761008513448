/*
 * Lets a report screen choose a from/to code range for branches, families or other lists, chosen
 * by ControlReportType, with radio buttons that switch between a fixed range mode and user-entered
 * codes. Branch and family lists are built from the locally held master data filtered by the
 * report's firm; every other list type is fetched asynchronously from the main report service and
 * cached in _AllData. Codes typed into the two boxes are validated against that cache, or looked
 * up remotely when there is no cache, and ambiguous or browsed lists open the host's search panel.
 * A clicked row comes back through RowSearchedClicked, tagged with the asking box's identity.
 * CurrBaseControl is only set in the Loaded handler and ReportBase is the DataContext, so lookups,
 * searches and validation need the control to be loaded with a ReportBaseSC bound.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.Controls
{
    public partial class OtherListControl : IDisposable
    {
        #region Local Variables
        private ReportNames rpt;
        private HelpersSrvClient _HelperSrvClient;
        private MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Count of service lookups still awaiting a reply; the completed handler is attached while
        /// it is above zero.
        /// </summary>
        private int _PendingOtherDetailsLookups;
        /// <summary>
        /// Full list last loaded for the current list type; validation and search reuse it instead
        /// of calling the service again, and ClearDataContext and Dispose reset it to null.
        /// </summary>
        private List<OtherDetailsSelectionSC> _AllData = null;
        /// <summary>
        /// Set to the same list as _AllData after a service list call, so later GetDetails calls
        /// for service-backed types redisplay the cache instead of calling the service.
        /// </summary>
        private List<OtherDetailsSelectionSC> _Data;
        /// <summary>
        /// Column captions set through SetColumnAlias, applied every time the search grid is
        /// opened.
        /// </summary>
        private string[] _GridColumnNames;
        private bool _IsEnabled;
        /// <summary>
        /// Last From code that was confirmed against the list; validation skips the lookup when the
        /// typed code still equals it and a description is present.
        /// </summary>
        private string tempFromCode;
        /// <summary>
        /// Last To code that was confirmed against the list, used the same way as tempFromCode for
        /// the To box.
        /// </summary>
        private string tempToCode;
        /// <summary>
        /// Field names set through SetFieldNames; OpenGridData passes them to the search panel to
        /// choose visible columns.
        /// </summary>
        public string[] GridColumnFieldNames;

        #region Property
        /// <summary>
        /// Setting this enables or disables the layout group and the radio buttons through
        /// IsActive.
        /// </summary>
        public bool IsEnabled { get { return _IsEnabled; } set { _IsEnabled = value; IsActive(value); } }

        public ReportBaseSC ReportBase
        {
            get
            {
                // Null whenever the DataContext is not a ReportBaseSC; most methods below
                // dereference it without a check.
                return DataContext as ReportBaseSC;
            }
            set
            {
                DataContext = value;
            }
        }
        public ReportNames ReportType
        {
            get
            {
                return rpt;
            }
            set
            {
                rpt = value;
            }
        }
        private ReportListType _ControlReportType;

        public ReportListType ControlReportType
        {
            get
            {
                return _ControlReportType;
            }
            set
            {
                _ControlReportType = value;
            }
        }
        private BaseControl _CurrBaseControl;

        public BaseControl CurrBaseControl
        {
            get
            {
                return _CurrBaseControl;
            }
            set
            {
                _CurrBaseControl = value;
            }
        }
        /// <summary>
        /// Shows or hides LayoutItem1, which holds the selection criteria.
        /// </summary>
        public Visibility SelectionCriteriaVisibility
        {
            get { return LayoutItem1.Visibility; }
            set
            {
                LayoutItem1.Visibility = value;
                // When collapsed the control is forced into the rdoRanTill mode. rdoRanTill's
                // Checked handler is detached before it is checked, so SelectionChecked and its
                // ClearAll do not run. Making it visible again does not reattach any of the
                // handlers.
                if (value == Visibility.Collapsed)
                {
                    rdoRanTill.Checked -= SelectionChecked;
                    rdoRanTill.IsChecked = true;
                    rdoUserDefine.Checked -= SelectionChecked;
                    rdoAll.Checked -= SelectionChecked;

                }
            }
        }
        public string ControlHeader { get { return Convert.ToString(this.Header); } set { this.Header = value; } }

        public Visibility IsFromVisible
        {
            get
            {
                return Lty_FromCode.Visibility;
            }
            set
            {
                Lty_FromCode.Visibility = value;
            }

        }
        public Visibility IsToVisible
        {
            get
            {
                return Lty_ToCODE.Visibility;
            }
            set
            {
                Lty_ToCODE.Visibility = value;
            }
        }
        #region FromLabelProperty
        /// <summary>
        /// Label text for the From layout item; the callback copies each non-null new value into
        /// Lty_FromCode.Label, so setting null keeps the previous label.
        /// </summary>
        public static readonly System.Windows.DependencyProperty FromLabelProperty =
                                     System.Windows.DependencyProperty.Register("FromLabel", typeof(string), typeof(OtherListControl),
                                     new System.Windows.PropertyMetadata(null,
                                         new System.Windows.PropertyChangedCallback((s, e) =>
                                         {
                                             if (s == null) return;
                                             if (s is OtherListControl)
                                             {
                                                 OtherListControl KED = s as OtherListControl;
                                                 if (e.NewValue != null)
                                                 {
                                                     KED.Lty_FromCode.Label = e.NewValue;
                                                 }
                                             }
                                         })));
        public string FromLabel
        {
            get { return (string)GetValue(FromLabelProperty); }
            set { this.SetValue(FromLabelProperty, value); }
        }
        #endregion

        #region ToLabelProperty
        /// <summary>
        /// Label text for the To layout item; as with FromLabel, a null value leaves Lty_ToCODE's
        /// current label unchanged.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ToLabelProperty =
                                     System.Windows.DependencyProperty.Register("ToLabel", typeof(string), typeof(OtherListControl),
                                     new System.Windows.PropertyMetadata(null,
                                         new System.Windows.PropertyChangedCallback((s, e) =>
                                         {
                                             if (s == null) return;
                                             if (s is OtherListControl)
                                             {
                                                 OtherListControl KED = s as OtherListControl;
                                                 if (e.NewValue != null)
                                                 {
                                                     KED.Lty_ToCODE.Label = e.NewValue;
                                                 }
                                             }
                                         })));
        public string ToLabel
        {
            get { return (string)GetValue(ToLabelProperty); }
            set { this.SetValue(ToLabelProperty, value); }
        }
        #endregion
        #endregion

        #endregion
        /// <summary>
        /// The service client is created here, but the host base control is only resolved once the
        /// control has loaded.
        /// </summary>
        public OtherListControl()
        {
            this.InitializeComponent();
            TxtFromCODE.IsEnabledChanged += TxtFromCODE_IsEnabledChanged;
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            this.Loaded += OtherListControl_Loaded;
        }
        /// <summary>Clears to and from data</summary>
        public void ClearAll()
        {
            // Empties both ends of the range and sets RTANONE, then makes both boxes optional and
            // disabled; used at the start of each radio selection change.
            if (ReportBase != null)
            {
                ReportBase.CTOCODE = string.Empty;
                ReportBase.CTODESC = string.Empty;
                ReportBase.CFROMCODE = string.Empty;
                ReportBase.CFROMDESC = string.Empty;
                ReportBase.RTANONE = true;
            }
            MyControlManager.SetIsRequired(TxtFromCODE, false);
            MyControlManager.SetIsRequired(TxtToCODE, false);
            TxtFromCODE.IsEnabled = false;
            TxtToCODE.IsEnabled = false;
        }
        /// <summary>Checking Activate</summary>
        /// <param name="Value">Boolean Value</param>
        public void IsActive(bool Value)
        {
            // Applies the flag to the whole LayoutGroup1 first, then recomputes the radio buttons
            // and text boxes through EnableDisable.
            MyControlManager.IsEnabled(this, "LayoutGroup1", Value);
            EnableDisable(Value);
        }
        /// <summary>
        /// False clears the range and disables the boxes through ClearAll. True makes both boxes
        /// required and enabled without touching the radio buttons.
        /// </summary>
        public void IsIndependentIsActive(bool value)
        {
            if (value == false)
            {
                ClearAll();
                return;
            }
            else
            {
                MyControlManager.SetIsRequired(TxtFromCODE, true);
                MyControlManager.SetIsRequired(TxtToCODE, true);
                TxtFromCODE.IsEnabled = value;
                TxtToCODE.IsEnabled = value;
            }
        }

        /// <summary>
        /// Unlike EnableDisable, this gives the text boxes the same flag as the radio buttons,
        /// whatever mode is checked.
        /// </summary>
        public void EnableDisableAllControl(bool value)
        {
            rdoUserDefine.IsEnabled = value;
            this.rdoRanTill.IsEnabled = value;
            this.rdoAll.IsEnabled = value;
            TxtFromCODE.IsEnabled = value;
            TxtToCODE.IsEnabled = value;
        }

        /// <summary>
        /// Only the radio buttons follow the value; the text boxes are enabled whenever rdoRanTill
        /// is not checked. For example, EnableDisable(false) with rdoAll checked disables the three
        /// radio buttons but leaves both boxes enabled.
        /// </summary>
        public void EnableDisable(bool value)
        {
            rdoUserDefine.IsEnabled = value;
            this.rdoRanTill.IsEnabled = value;
            this.rdoAll.IsEnabled = value;
            TxtFromCODE.IsEnabled = !rdoRanTill.IsChecked.GetValueOrDefault();
            TxtToCODE.IsEnabled = !rdoRanTill.IsChecked.GetValueOrDefault();




        }
        /// <summary>
        /// Enables or disables only the three selection radio buttons.
        /// </summary>
        public void IsUDS(bool value)
        {
            rdoUserDefine.IsEnabled = value;
            this.rdoRanTill.IsEnabled = value;
            this.rdoAll.IsEnabled = value;
        }
        /// <summary>Loading GridData By Code</summary>
        /// <param name="vIdentity">Identity Inner Value</param>
        /// <param name="Value">Current Value</param>
        public void GetDetails(string vIdentity, string Value, bool IsCallForList)
        {
            // IsLoading is set here and cleared either below for branch and family lists or in the
            // completed handler once no lookup is pending.
            CurrBaseControl.IsLoading = true;
            // Branch and family lists come from local master data, so they never reach the service
            // path below.
            if (ControlReportType == ReportListType.Branch || ControlReportType == ReportListType.Family)
            {
                // _Data is only assigned in the service completed handler, so for these two types
                // the list is normally rebuilt from master data on each call.
                if (_Data == null)
                {
                    if (ControlReportType == ReportListType.Branch)
                    {
                        _AllData = GetBranches();
                    }
                    else if (ControlReportType == ReportListType.Family)
                    {
                        _AllData = GetFamilies();
                    }
                    DoCalculation(vIdentity);
                    CurrBaseControl.IsLoading = false;
                    return;
                }
                // When _Data is already set, it is replaced with an empty list and the current
                // _AllData is shown again without rebuilding.
                _Data = new List<OtherDetailsSelectionSC>();
                DoCalculation(vIdentity);
                return;
            }


            // Service-backed types call the service until a list call has filled _Data; after that
            // the cache is shown directly.
            if (_Data == null)
            {
                // State carried to the completed handler: Item1 is unused, Item2 says whether the
                // whole list was asked for, Item3 names the box ("TxtFromCODE" or "TxtToCODE")
                // that gets the result.
                Tuple<string, bool, string> state = new Tuple<string, bool, string>(null, IsCallForList, vIdentity);
                // The first pending request attaches the completed handler and the last reply
                // removes it.
                if (_PendingOtherDetailsLookups++ == 0)
                {
                    _MainReportSrvClient.GetOtherDetailsListCompleted += _MainReportSrvClient_GetOtherDetailsListCompleted;
                }
                // Value is the typed code for a single-code lookup and null when called from a
                // search button; the firm, year, dates and branch, family and group codes come
                // from the bound report.
                var vParam = new OtherDetailsParamSC()
                { NFIRMNUMBER = ReportBase.NFIRMNUMBER, FINANCIALYEAR = Company.Current.CFINANCIALYEAR, ReportType = ControlReportType, CODE = Value, FromDate = ReportBase.DFROMDATE, ToDate = ReportBase.DTODATE, BranchCode = ReportBase.CBRANCHCODE, FamilyCode = ReportBase.CFAMILYCODE, GroupCode = ReportBase.CGROUPCODE };
                _MainReportSrvClient.GetOtherDetailsListAsync(vParam, state);
            }
            else
            {
                DoCalculation(vIdentity);
            }
        }

        /// <summary>
        /// Maps branch masters to selection rows (code, name, firm). With no list given, it takes
        /// Data.Branches filtered to the report's firm number.
        /// </summary>
        List<OtherDetailsSelectionSC> GetBranches(List<BranchMasterSC> branchMasters = null)
        {
            List<OtherDetailsSelectionSC> lstDet = new List<OtherDetailsSelectionSC>();
            foreach (var item in (branchMasters == null ? Data.Branches.Where(n => n.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList() : branchMasters))
            {
                lstDet.Add(new OtherDetailsSelectionSC { CCODE = item.CBRANCHCODE, CDESC = item.CBRANCHNAME, NFIRMNUMBER = item.NFIRMNUMBER });
            }
            return lstDet;
        }
        /// <summary>
        /// Maps family masters to selection rows, putting the branch name in CDESC1. With no list
        /// given, it takes Data.Families filtered to the report's firm number.
        /// </summary>
        List<OtherDetailsSelectionSC> GetFamilies(List<FamilyMasterSC> familyMasters = null)
        {
            List<OtherDetailsSelectionSC> lstDet = new List<OtherDetailsSelectionSC>();
            foreach (var item in (familyMasters == null ? Data.Families.Where(n => n.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList() : familyMasters))
            {
                lstDet.Add(new OtherDetailsSelectionSC { CCODE = item.CFAMILYCODE, CDESC = item.CFAMILYNAME, CDESC1 = item.CBRANCHNAME, NFIRMNUMBER = item.NFIRMNUMBER });
            }
            return lstDet;
        }
        private void DoCalculation(string vIdentity)
        {
            // ALPHA and RTACODE sorts run first; since LINQ OrderBy is stable, the final sort by
            // code below keeps this order only among rows sharing a code.
            if (ReportBase.ALPHA == true)
            {
                _AllData = _AllData.OrderBy(n => n.CDESC).ToList();
            }
            if (ReportBase.RTACODE == true)
            {
                _AllData = _AllData.OrderBy(n => n.CCODE).ToList();
            }
            // An empty list shows "No Data Found" and leaves the search panel closed.
            if (_AllData != null && _AllData.Count == 0)
            {
                CurrBaseControl.ShowInformation("No Data Found");
                return;
            }
            // Every row's Metadata is reset to false before the list is shown.
            _AllData = _AllData.Select(n => { n.Metadata = false; return n; }).ToList();
            // The final order is always by code. For example, rows coded "B", "A", "B" with ALPHA
            // set become "A", then the two "B" rows in description order.
            _AllData = _AllData.OrderBy(n => n.CCODE).ToList();
            OpenGridData(_AllData, vIdentity);

        }
        /// <summary>
        /// Opens the host search panel on the given rows. vIdentity is handed to the panel and
        /// returned in RowSearchedClicked, which is how a picked row reaches the right box.
        /// </summary>
        private void OpenGridData(List<OtherDetailsSelectionSC> Data, String vIdentity)
        {
            CurrBaseControl.SearchPanel.Initialize(Data.ToObservableCollection(), vIdentity);
            CurrBaseControl.SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;

            // Column visibility and captions come from SetFieldNames and SetColumnAlias; captions
            // are applied only when aliases have been set.
            CurrBaseControl.SearchPanel.SetColumnVisiblity(GridColumnFieldNames);
            if (this._GridColumnNames != null)
                CurrBaseControl.SearchPanel.SetColumnNames(_GridColumnNames);

            CurrBaseControl.SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Checks that From does not sort after To and clears the To end with a message when it
        /// does. It does nothing unless both boxes hold non-blank text.
        /// </summary>
        private void CalculateAll()
        {
            if (rdoUserDefine.IsChecked.GetValueOrDefault() == true)
            {
                if (!string.IsNullOrWhiteSpace(TxtFromCODE.Text))
                {
                    if (!string.IsNullOrWhiteSpace(TxtToCODE.Text))
                    {
                        // In the user-defined mode the descriptions are compared, ordinally and
                        // without trimming.
                        if (string.CompareOrdinal(txtFromDesc.Text, txtToDesc.Text) > 0)
                        {
                            ClearToData();
                            CurrBaseControl.ShowInformation("From Should be Lesser than To");
                        }
                    }
                }
            }
            if (rdoAll.IsChecked.GetValueOrDefault() == true)
            {
                if (!string.IsNullOrWhiteSpace(this.TxtFromCODE.Text))
                {
                    if (!string.IsNullOrWhiteSpace(this.TxtToCODE.Text))
                    {
                        // In the All mode the trimmed codes are compared ordinally, character by
                        // character, so "10" sorts before "9" because '1' comes before '9', and
                        // From "9" with To "10" clears To.
                        if (string.CompareOrdinal(this.TxtFromCODE.Text.Trim(), this.TxtToCODE.Text.Trim()) > 0)
                        {
                            ClearToData();
                            CurrBaseControl.ShowInformation("From Should be Lesser than To");
                        }
                    }
                }
            }
        }
        /// <summary>Clears Value of From Code</summary>
        public void ClearFromData()
        {
            // Also drops the To box's required flag, which SetFromData turns on.
            ReportBase.CFROMCODE = string.Empty; ReportBase.CFROMDESC = string.Empty; tempFromCode = null;
            MyControlManager.SetIsRequired(TxtToCODE, false);
        }
        /// <summary>Clears Value of to Code</summary>
        public void ClearToData()
        {
            ReportBase.CTOCODE = string.Empty; ReportBase.CTODESC = string.Empty; tempToCode = null;
        }
        /// <summary>Set To valu from Outher detailsSelection</summary>
        /// <param name="vOtherDetailsSelectionSC"></param>
        public void SetToData(OtherDetailsSelectionSC vOtherDetailsSelectionSC)
        {
            // A null row empties the To end and forgets the confirmed To code.
            if (vOtherDetailsSelectionSC != null)
            {
                ReportBase.CTOCODE = vOtherDetailsSelectionSC.CCODE; ReportBase.CTODESC = vOtherDetailsSelectionSC.CDESC;
                tempToCode = vOtherDetailsSelectionSC.CCODE;
            }
            else
            {
                ReportBase.CTOCODE = string.Empty; ReportBase.CTODESC = string.Empty; tempToCode = null;
            }
        }
        /// <summary>Set From valu from Outher detailsSelection</summary>
        /// <param name="vOtherDetailsSelectionSC"></param>
        public void SetFromData(OtherDetailsSelectionSC vOtherDetailsSelectionSC)
        {
            if (vOtherDetailsSelectionSC != null)
            {
                // Choosing a From row also copies it into the To end, so the range starts as that
                // single code until a To is picked; To then becomes required.
                ReportBase.CFROMCODE = vOtherDetailsSelectionSC.CCODE; ReportBase.CFROMDESC = vOtherDetailsSelectionSC.CDESC;
                ReportBase.CTOCODE = vOtherDetailsSelectionSC.CCODE; ReportBase.CTODESC = vOtherDetailsSelectionSC.CDESC;
                tempFromCode = vOtherDetailsSelectionSC.CCODE;
                MyControlManager.SetIsRequired(TxtToCODE, true);
            }
            else
            {
                ReportBase.CFROMDESC = string.Empty; ReportBase.CFROMCODE = string.Empty; tempFromCode = null;
            }
        }
        /// <summary>Wuwwo Method Calls From PRocess for grid Label</summary>
        /// <param name="FieldNames">Column names to display(default shows code and desc)</param>
        public void SetFieldNames(params string[] FieldNames)
        {
            // Names are assigned to the search grid's columns by position, so the grid needs at
            // least as many columns as names and CurrBaseControl must already be set by the Loaded
            // handler.
            GridColumnFieldNames = FieldNames;
            for (int i = 0; i < FieldNames.Count(); i++)
            {
                CurrBaseControl.SearchPanel.DgvSearch.Columns[i].FieldName = FieldNames[i];
            }
        }
        internal void SetColumnAlias(params string[] ColumnNames)
        {
            // Only stored; the captions take effect the next time OpenGridData runs.
            _GridColumnNames = ColumnNames;
        }




        /// <summary>
        /// Drops both cached lists and aborts whichever service clients exist, which ends any
        /// pending lookup.
        /// </summary>
        public void Dispose()
        {
            _Data = null;
            _AllData = null;
            if (_HelperSrvClient != null)
                _HelperSrvClient.Abort();
            if (_MainReportSrvClient != null)
                _MainReportSrvClient.Abort();

            _GridColumnNames = null;
        }

        /// <summary>To clear Report Usages when IndependInclude is enable</summary>
        internal void ClearDataContext()
        {
            // Dropping both caches makes the next search or validation reload the list.
            _Data = null;
            _AllData = null;
        }
        #region Event Handler

        private void TxtFromCODE_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                // A value pushed from the bound report that differs from the last confirmed code
                // clears the description and forgets the code, so the next typed change is looked
                // up again.
                if (e.UpdateSource == UpdateEditorSource.DataSourcePropertyChanged)
                {
                    if (Convert.ToString(e.Value) != tempFromCode)
                    {
                        ReportBase.CFROMDESC = null;
                        tempFromCode = null;
                    }
                }

            }
            if (e.Value != null)
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    // The lookup runs when the code changed since it was last confirmed or the
                    // description is empty, so retyping a confirmed code with its description
                    // shown does nothing.
                    if (Convert.ToString(e.Value) != tempFromCode || string.IsNullOrWhiteSpace(ReportBase.CFROMDESC))
                    {
                        if (!string.IsNullOrWhiteSpace(System.Convert.ToString(e.Value)))
                        {
                            // With a cached list the code is matched locally; with no cache it
                            // goes to the service and the completed handler finishes the work.
                            if (_AllData != null)
                            {
                                var Data = _AllData.Where(n => n.CCODE == Convert.ToString(e.Value)).ToList();
                                // More than one row with the same code opens the grid so the user
                                // picks one, and the value is not confirmed yet.
                                if (Data != null && Data.Count > 1)
                                {
                                    OpenGridData(Data, "TxtFromCODE");
                                    return;
                                }
                                else if (Data != null && Data.Count == 1)
                                {
                                    ReportBase.CFROMDESC = Data[0].CDESC;
                                    CalculateAll();
                                    tempFromCode = System.Convert.ToString(e.Value);

                                }
                                else
                                {
                                    // No match fails validation; Security and StatisticalGroup
                                    // lists show "Invalid Father Code", Item lists "Invalid Group
                                    // Code", all others "Invalid Code".
                                    e.IsValid = false;
                                    e.ErrorContent = "Invalid Code";
                                    if (ControlReportType == ReportListType.Security || ControlReportType == ReportListType.StatisticalGroup)
                                        e.ErrorContent = "Invalid Father Code";
                                    if (ControlReportType == ReportListType.Item)
                                        e.ErrorContent = "Invalid Group Code";
                                }
                            }
                            else
                            {
                                // Passes false as the list flag, so the completed handler treats
                                // the reply as a single-code lookup for the From box.
                                GetDetails("TxtFromCODE", System.Convert.ToString(e.Value), false);
                            }
                        }
                        else
                        {
                            // A blank code clears the description and forgets the confirmed code.
                            ReportBase.CFROMDESC = null;
                            tempFromCode = null;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Same rules as the From handler, applied to the To end of the range and tempToCode.
        /// </summary>
        private void TxtToCODE_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.UpdateSource == UpdateEditorSource.DataSourcePropertyChanged)
                {
                    if (Convert.ToString(e.Value) != tempToCode)
                    {
                        ReportBase.CTODESC = null;
                        tempToCode = null;
                    }
                }

            }
            if (e.Value != null)
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (Convert.ToString(e.Value) != tempToCode || string.IsNullOrWhiteSpace(ReportBase.CTODESC))
                    {
                        if (!string.IsNullOrWhiteSpace(System.Convert.ToString(e.Value)))
                        {
                            if (_AllData != null)
                            {
                                // Matching is an exact, case-sensitive comparison of CCODE with
                                // the typed text.
                                var Data = _AllData.Where(n => n.CCODE == Convert.ToString(e.Value)).ToList();
                                if (Data != null && Data.Count > 1)
                                {
                                    OpenGridData(Data, "TxtToCODE");
                                }
                                else if (Data != null && Data.Count == 1)
                                {
                                    ReportBase.CTODESC = Data[0].CDESC;
                                    CalculateAll();
                                    tempToCode = System.Convert.ToString(e.Value);
                                }
                                else
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "Invalid Code";
                                    if (ControlReportType == ReportListType.Item) e.ErrorContent = "Invalid Group Code";
                                    if (ControlReportType == ReportListType.Security || ControlReportType == ReportListType.StatisticalGroup) e.ErrorContent = "Invalid Father Code";
                                }
                            }
                            else
                            {
                                // Passes false as the list flag, so the completed handler treats
                                // the reply as a single-code lookup for the To box.
                                GetDetails("TxtToCODE", System.Convert.ToString(e.Value), false);
                            }
                        }
                        else
                        {
                            ReportBase.CTODESC = null;
                            tempToCode = null;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Without a cache the full list is requested (list flag true); with one the cached list is
        /// sorted and shown again.
        /// </summary>
        private void TxtFromCODE_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_AllData == null)
            {
                GetDetails("TxtFromCODE", null, true);
            }
            else
            {
                DoCalculation("TxtFromCODE");
            }
        }
        /// <summary>
        /// Same as the From search, but results are tagged for the To box.
        /// </summary>
        private void TxtToCODE_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_AllData == null)
            {
                GetDetails("TxtToCODE", null, true);
            }
            else
            {
                DoCalculation("TxtToCODE");
            }
        }
        private void OtherListControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Detached at once so the setup below runs only for the first load.
            this.Loaded -= OtherListControl_Loaded;
            // Every method that uses CurrBaseControl depends on this assignment, so none of them
            // can run before the control has loaded.
            CurrBaseControl = this.GetBaseControl();
            CurrBaseControl.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            // Needs ReportBase bound by now, or this line throws.
            ReportBase.IsOtherListControl = true;
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Identity is the tag given to OpenGridData, so a row reaches the From or To end of
            // the range.
            if (Convert.ToString(e.Identity) == "TxtFromCODE")
            {
                if (e.GridSelectedItem != null)
                {
                    SetFromData(e.GridSelectedItem as OtherDetailsSelectionSC);

                }
            }
            else if (Convert.ToString(e.Identity) == "TxtToCODE")
            {
                if (e.GridSelectedItem != null)
                {
                    SetToData(e.GridSelectedItem as OtherDetailsSelectionSC);
                }
            }
            // The range check runs after every row click, whatever the identity was.
            CalculateAll();
        }
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            // Every mode change starts by emptying the range and disabling both boxes.
            ClearAll();
            if (((RadioButton)sender).Name == "rdoRanTill")
            {
                if (ReportBase != null)
                {
                    // For any output type except ReportBand, rdoRanTill only re-enables the radio
                    // buttons and the boxes stay disabled from ClearAll.
                    if (ReportBase.REPORTOUTPUTTYPE != ReportOutputType.ReportBand)
                    {
                        IsUDS(true);
                        return;
                    }
                }
                // For ReportBand, or with no report bound, the boxes are enabled only if
                // rdoRanTill is not checked.
                TxtFromCODE.IsEnabled = !rdoRanTill.IsChecked.GetValueOrDefault();
                TxtToCODE.IsEnabled = !rdoRanTill.IsChecked.GetValueOrDefault();
            }
            else
            {
                // User-defined or All: IsActive enables the group and, with rdoRanTill unchecked,
                // both boxes, which then become required and UDS is turned off.
                IsActive(true);
                IsUDS(true);
                if (ReportBase != null)
                    ReportBase.UDS = false;
                MyControlManager.SetIsRequired(TxtFromCODE, true);
                MyControlManager.SetIsRequired(TxtToCODE, true);
            }
        }
        private void _MainReportSrvClient_GetOtherDetailsListCompleted(object sender, GetOtherDetailsListCompletedEventArgs e)
        {
            // The count drops before the error check, so a failed reply still counts; when the
            // last pending reply arrives, loading ends and the handler is detached.
            if (--_PendingOtherDetailsLookups == 0)
            {
                CurrBaseControl.IsLoading = false;
                _MainReportSrvClient.GetOtherDetailsListCompleted -= _MainReportSrvClient_GetOtherDetailsListCompleted;
            }
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrBaseControl, e.Error);
                return;
            };
            var state = (Tuple<string, bool, string>)e.UserState;
            // A list call caches the result in both _AllData and _Data and opens the grid; a null
            // result only shows "No Data Found".
            if (state.Item2)
            {
                _AllData = Decompressor.DeSerialize<List<OtherDetailsSelectionSC>>(e.Result);
                _Data = _AllData;
                if (_AllData != null)
                    DoCalculation(state.Item3);
                else
                    CurrBaseControl.ShowInformation("No Data Found");
                return;
            }
            var dsResult = Decompressor.DeSerialize<List<OtherDetailsSelectionSC>>(e.Result);
            // A single-code lookup returning several rows lets the user choose in the grid for the
            // box named in the state.
            if (dsResult != null && dsResult.Count > 1)
            {
                OpenGridData(dsResult, state.Item3);
            }
            else if (dsResult != null && dsResult.Count == 1)
            {
                // The range check runs before the code is copied into To, so it compares against
                // the previous To value; the From code itself stays as typed.
                if (state.Item3 == "TxtFromCODE")
                {
                    ReportBase.CFROMDESC = dsResult[0].CDESC;
                    CalculateAll();
                    ReportBase.CTOCODE = dsResult[0].CCODE;
                    ReportBase.CTODESC = dsResult[0].CDESC;
                    tempFromCode = dsResult[0].CCODE;
                }
                else if (state.Item3 == "TxtToCODE")
                {
                    ReportBase.CTODESC = dsResult[0].CDESC;
                    CalculateAll();
                    tempToCode = System.Convert.ToString(dsResult[0].CCODE);
                }
            }
            else
            {
                // Zero rows or a null result clears the code and description of the box named in
                // the state, any name other than "TxtToCODE" counting as From, then shows "Invalid
                // Code".
                if (state.Item3 == "TxtToCODE")
                {
                    ReportBase.CTODESC = null;
                    ReportBase.CTOCODE = null;
                }
                else
                {
                    ReportBase.CFROMCODE = null;
                    ReportBase.CFROMDESC = null;
                }
                CurrBaseControl.ShowInformation("Invalid Code");
            }
        }
        private void TxtFromCODE_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }
        private void TxtFromCODE_IsEnabledChanged_1(object sender, DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion

    }
}
