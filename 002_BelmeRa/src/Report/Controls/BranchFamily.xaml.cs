/*
 * Lets a user pick a branch, a group and a from/to family range for a report, and writes the
 * choices into the ReportBaseSC held as DataContext. Input arrives in two ways: validation
 * handlers that act on lost focus or Tab, and a shared search panel whose row-click callback
 * dispatches on the editor name it was opened with. Each code is checked against master lists
 * filtered by the report's firm number. Dependent fields are cleared when a parent changes: a new
 * branch clears the family range, and a new From family clears the To family. Editor edits are
 * re-raised as EditValueChanged with a PropertyName, and the control subscribes to that event
 * itself to reset dependent and client fields. The first Loaded does the wiring and fetches the
 * base control, whose search panel and ShowInformation the other handlers use.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using AppControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelmeRa.Report.Controls
{
    public partial class BranchFamily : LayoutGroup, IComponentConnector
    {
        #region Private Fields
        /// <summary>
        /// Backing fields for the four visibility properties. Each setter also pushes the value to
        /// its layout item, so a getter returns what was last set through the property, not the
        /// item's current visibility.
        /// </summary>
        private Visibility _isBranchVisible;
        private Visibility _isFromFamilyVisible;
        private Visibility _isToFamilyVisible;
        private Visibility _isGroupVisible;
        private string _header;
        /// <summary>
        /// Delegate list behind the public EditValueChanged event. RaiseEvent and
        /// Common_EditValueChanged invoke it directly, and on Loaded the control adds its own
        /// BranchFamily_EditValueChanged to it.
        /// </summary>
        private EventHandler<ReportCriteriaChangedArg> _editValueChanged;
        /// <summary>
        /// Starts true. Only the IsEditable setter pushes the flag to the editors, so they keep
        /// their XAML enabled state until the property is set.
        /// </summary>
        private bool _isEditable = true;
        /// <summary>
        /// Set on Loaded and again before each branch or group search. It supplies the search panel
        /// and the ShowInformation messages.
        /// </summary>
        private BaseControl _baseControl;
        /// <summary>
        /// Family list that IsValidFamily searches. It starts as Data.Families, and ReduseFamilies
        /// replaces it with the firm (and branch) subset whenever the family search button runs, so
        /// later lookups are limited to that subset.
        /// </summary>
        private List<FamilyMasterSC> Families = Data.Families;
        #endregion

        /// <summary>
        /// Event wiring is deferred to the first Loaded and is skipped entirely when IsInDesignTool
        /// reports true.
        /// </summary>
        public BranchFamily()
        {
            InitializeComponent();
            if (!this.IsInDesignTool())
            {
                this.Loaded += BranchFamily_Loaded;
            }
        }

        #region Public Properties
        /// <summary>
        /// Custom accessors store handlers in _editValueChanged, so the class can invoke the
        /// delegate itself with either a null sender or an editor as sender.
        /// </summary>
        public event EventHandler<ReportCriteriaChangedArg> EditValueChanged
        {
            add { _editValueChanged += value; }
            remove { _editValueChanged -= value; }
        }

        /// <summary>
        /// Default width is 200. The callback runs only when the value changes, and then gives all
        /// four search editors the same width; until then they keep their XAML widths.
        /// </summary>
        public static readonly DependencyProperty BranchFamilyWidthProperty = DependencyProperty.Register("BranchFamilyWidth", typeof(int), typeof(BranchFamily), new PropertyMetadata(200, (sender, e) =>
        {
            BranchFamily _BranchFamily = (BranchFamily)sender;
            _BranchFamily.seBranch.Width = (int)e.NewValue;
            _BranchFamily.seFamily.Width = (int)e.NewValue;
            _BranchFamily.seFamilyTo.Width = (int)e.NewValue;
            _BranchFamily.seGroup.Width = (int)e.NewValue;
        }));

        /// <summary>
        /// The change callback casts the sender to BranchFamily and applies the new orientation to
        /// the main layout item.
        /// </summary>
        public static readonly DependencyProperty BranchFamilyOrientationProperty = DependencyProperty.Register("BranchFamilyOrientation", typeof(System.Windows.Controls.Orientation), typeof(LayoutGroup), new PropertyMetadata(System.Windows.Controls.Orientation.Horizontal, (sender, e) =>
        {
            BranchFamily _BranchFamily = (BranchFamily)sender;
            _BranchFamily.lafiMainControl.Orientation = (Orientation)e.NewValue;
        }));

        public Visibility IsBranchVisible
        {
            get
            {
                return _isBranchVisible;
            }

            set
            {
                _isBranchVisible = value;
                lafiBranch.Visibility = _isBranchVisible;
            }
        }
        public Visibility IsFromFamilyVisible
        {
            get
            {
                return _isFromFamilyVisible;
            }

            set
            {
                _isFromFamilyVisible = value;
                lafiFromFamily.Visibility = _isFromFamilyVisible;
            }
        }
        public Visibility IsToFamilyVisible
        {
            get
            {
                return _isToFamilyVisible;
            }

            set
            {
                _isToFamilyVisible = value;
                lafiToFamily.Visibility = _isToFamilyVisible;
            }
        }
        public Visibility IsGroupVisible
        {
            get
            {
                return _isGroupVisible;
            }

            set
            {
                _isGroupVisible = value;
                lafiGroup.Visibility = _isGroupVisible;
            }
        }

        /// <summary>
        /// Stored here and copied to the outer layout item's header; reading returns the stored
        /// string only.
        /// </summary>
        public string Header
        {
            get
            {
                return _header;
            }

            set
            {
                _header = value;
                lafiBranchFamily.Header = _header;
            }
        }

        public bool IsEditable
        {
            get
            {
                return _isEditable;
            }

            set
            {
                _isEditable = value;
                EnableControls(_isEditable);
            }
        }

        /// <summary>
        /// Report criteria object kept in DataContext. It is null when DataContext is unset or of
        /// another type, which is why the Clear methods check it first.
        /// </summary>
        public ReportBaseSC ReportBase
        {
            get
            {
                return DataContext as ReportBaseSC;
            }

            set
            {
                DataContext = value;
            }
        }

        public int BranchFamilyWidth
        {
            get { return (int)GetValue(BranchFamilyWidthProperty); }
            set { SetValue(BranchFamilyWidthProperty, value); }
        }

        public Orientation BranchFamilyOrientation
        {
            get { return (Orientation)GetValue(BranchFamilyOrientationProperty); }
            set { SetValue(BranchFamilyOrientationProperty, value); }
        }
        #endregion

        #region Private Method Calls
        /// <summary>
        /// Notifies subscribers with a null sender and EditValueChangedEventArgs holding null old
        /// and new values, so handlers must rely on the PropertyName alone. With
        /// PropertyName.BranchFamily, the control's own handler clears both family ends and sets
        /// NONE.
        /// </summary>
        private void RaiseEvent(PropertyName propertyName)
        {
            if (_editValueChanged != null)
            {
                _editValueChanged(null, new ReportCriteriaChangedArg(propertyName, new EditValueChangedEventArgs(null, null)));
            }
        }
        /// <summary>
        /// Returns whether e.Value is a code in Families. On a match it stores the family as From
        /// or To according to Identity and then enforces From ≤ To. If both codes parse as int they
        /// are compared as numbers; otherwise ordinal string order is used, so "9" sorts after
        /// "10".
        /// </summary>
        private bool IsValidFamily(string Identity, SearchEditArgs e)
        {
            bool success = Families.Any(a => a.CFAMILYCODE == e.Value);
            if (success)
            {
                FamilyMasterSC family = Families.Where(a => a.CFAMILYCODE == e.Value).FirstOrDefault();

                switch (Identity)
                {
                    // Example: From "12" with To "05" parses to 12 > 5, so the message is shown
                    // and both ends are cleared. Non-numeric "AB" against To "AA" gives
                    // CompareOrdinal > 0 with the same result. An empty To skips both checks.
                    case "seFamily":
                        seFamilySelectedValueChanged(family);
                        if (int.TryParse(e.Value, out int Cfam) && int.TryParse(ReportBase.CTOFAMILYCODE, out int Ctof))
                        {
                            if (Cfam > Ctof)
                            {
                                _baseControl.ShowInformation(string.Format("The \'From Family\' cannot be greater than the \'To Family\' {0}>{1}", Ctof, ReportBase.CFROMFAMILYCODE));
                                ClearToFamily();
                                ClearFromFamily();
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(ReportBase.CTOFAMILYCODE) && string.CompareOrdinal(e.Value, ReportBase.CTOFAMILYCODE) > 0)
                            {
                                _baseControl.ShowInformation(string.Format("The \'From Family\' cannot be greater than the \'To Family\' {0}>{1}", ReportBase.CTOFAMILYCODE, e.Value));
                                ClearToFamily();
                                ClearFromFamily();
                            }
                        }
                        // If the From code survived the range check, To becomes required and takes
                        // focus. A cleared From leaves To optional, because ClearFromFamily has
                        // reset the flag.
                        if (!string.IsNullOrWhiteSpace(ReportBase.CFROMFAMILYCODE))
                        {
                            MyControlManager.SetIsRequired(seFamilyTo, true);
                            seFamilyTo.Focus();
                        }
                        break;
                    // Example: To "03" with From "07" parses to 7 > 3 and clears only the To end.
                    // An empty From fails int.TryParse, so the else path runs. CompareOrdinal of a
                    // null or empty From with the value is not positive, and the second check then
                    // clears To because no From is set.
                    case "seFamilyTo":
                        seFamilyToSelectedValueChanged(family);
                        if (int.TryParse(e.Value, out int tCtof) && int.TryParse(ReportBase.CFROMFAMILYCODE, out int tCfam))
                        {
                            if (tCfam > tCtof)
                            {
                                _baseControl.ShowInformation(string.Format("The \'From Family\' cannot be greater than the \'To Family\' {0}>{1}", tCtof, ReportBase.CFROMFAMILYCODE));
                                ClearToFamily();
                            }
                        }
                        else
                        {
                            if (string.CompareOrdinal(ReportBase.CFROMFAMILYCODE, e.Value) > 0)
                            {
                                _baseControl.ShowInformation(string.Format("The \'From Family\' cannot be greater than the \'To Family\' {0}>{1}", e.Value, ReportBase.CFROMFAMILYCODE));
                                ClearToFamily();
                            }
                            if (!string.IsNullOrWhiteSpace(e.Value) && string.IsNullOrWhiteSpace(ReportBase.CFROMFAMILYCODE))
                            {
                                _baseControl.ShowInformation(string.Format("The \'To Family\' should not be greater than \'From Family\' {0}", ReportBase.CFROMFAMILYCODE));
                                ClearToFamily();
                            }
                        }
                        break;
                }
            }
            // Returns false without touching ReportBase when the code is not in Families.
            return success;
        }
        /// <summary>
        /// Looks up a family in the full Data.Families list by firm and code. It also matches the
        /// branch only when a branch is selected, and returns null when nothing matches.
        /// </summary>
        private FamilyMasterSC GetFamilyFromCode(string familyCode)
        {
            FamilyMasterSC family = null;
            if (!string.IsNullOrWhiteSpace(ReportBase.CBRANCHCODE))
            {
                family = Data.Families.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER && a.CBRANCHCODE == ReportBase.CBRANCHCODE && a.CFAMILYCODE == familyCode).FirstOrDefault();
            }
            else
            {
                family = Data.Families.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER && a.CFAMILYCODE == familyCode).FirstOrDefault();
            }
            return family;
        }
        /// <summary>
        /// Rebuilds the Families field from Data.Families, filtered by firm and also by branch when
        /// one is set, and returns that same list. The search panel and IsValidFamily therefore
        /// work from the same subset.
        /// </summary>
        private System.Collections.IList ReduseFamilies()
        {
            if (!string.IsNullOrWhiteSpace(ReportBase.CBRANCHCODE))
            {
                Families = Data.Families.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER && a.CBRANCHCODE == ReportBase.CBRANCHCODE).ToList();
            }
            else
            {
                Families = Data.Families.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList();
            }
            return Families;
        }

        /// <summary>
        /// Applies one enabled flag to the four search editors, and passes the same flag with the
        /// name CloseMenu to MyControlManager.IsEnabled.
        /// </summary>
        private void EnableControls(bool isEnable)
        {
            MyControlManager.IsEnabled(this, "CloseMenu", isEnable);
            seBranch.IsEnabled = isEnable;
            seFamily.IsEnabled = isEnable;
            seGroup.IsEnabled = isEnable;
            seFamilyTo.IsEnabled = isEnable;
        }
        #endregion

        #region Validate of  on EditValueChanging
        /// <summary>
        /// True when a branch with this code exists for the report's firm; the same code under
        /// another firm does not count.
        /// </summary>
        private bool IsValidBranch(string BranchCode)
        {
            return Data.Branches.ToList().Any(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER && a.CBRANCHCODE == BranchCode);
        }
        private bool IsValidGroup(string GroupCode)
        {
            return Data.Groups.ToList().Any(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER && a.CGROUPCODE == GroupCode);
        }

        /// <summary>
        /// Handles MySearchEdit events for the branch and group editors. Validate requests are
        /// acted on only for LostFocus or Tab; other update sources, and any other editor name,
        /// leave e unchanged. Search requests fill the shared search panel with the firm's rows and
        /// open it.
        /// </summary>
        private void ValidateInputs(object sender, SearchEditArgs e)
        {
            switch (e.SearchEditType)
            {
                case SearchEditType.Validate:
                    if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.TabKey)
                    {
                        string name_t = ((MySearchEdit)sender).Name;
                        switch (name_t)
                        {
                            case "seBranch":
                                // An empty branch resets the whole selection through ClearAll,
                                // including group and both family ends, and counts as valid.
                                if (string.IsNullOrWhiteSpace(e.Value))
                                {
                                    ClearAll();
                                    e.IsValid = true;
                                }
                                else if (!IsValidBranch(e.Value))
                                {
                                    // An unknown branch is rejected, and subscribers are told
                                    // BranchFamily changed, so the family range is cleared.
                                    e.IsValid = false;
                                    RaiseEvent(PropertyName.BranchFamily);
                                }
                                else
                                {
                                    // Subscribers are told before the new branch is stored, so the
                                    // family range picked under the previous branch is cleared
                                    // first. Re-entering the same code raises nothing.
                                    if (e.Value != ReportBase.CBRANCHCODE)
                                    {
                                        RaiseEvent(PropertyName.BranchFamily);
                                    }
                                    BranchMasterSC branch = Data.Branches.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER && a.CBRANCHCODE == e.Value).FirstOrDefault();
                                    seBranchSelectedValueChanged(branch);
                                    e.IsValid = true;
                                }
                                break;

                            case "seGroup":
                                if (string.IsNullOrWhiteSpace(e.Value))
                                {
                                    ClearGroup();
                                    e.IsValid = true;
                                }
                                else if (!IsValidGroup(e.Value))
                                {
                                    // An unknown group is rejected and also wipes the stored
                                    // group.
                                    e.IsValid = false;
                                    ClearGroup();
                                }
                                else
                                {
                                    // A different code clears the old code and name before the new
                                    // row is applied; the same code just reapplies the row.
                                    if (e.Value != ReportBase.CGROUPCODE)
                                    {
                                        ClearGroup();
                                    }
                                    GroupMasterSC group = Data.Groups.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER && a.CGROUPCODE == e.Value).FirstOrDefault();
                                    GroupSelectedValueChanged(group);
                                    e.IsValid = true;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case SearchEditType.Search:
                    // A disabled editor does not open the panel. Each search builds the firm's
                    // rows, fetches the base control again and subscribes the row-click handler
                    // before showing the panel. Initialize receives the editor name, which matches
                    // the identities BranchFamily_RowSearchedClicked switches on.
                    if (e.MySearchEdit.IsEnabled)
                    {
                        string name_v = e.MySearchEdit.Name;
                        switch (name_v)
                        {
                            case "seBranch":
                                List<BranchMasterSC> branches_1 = Data.Branches.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList();
                                _baseControl = this.GetBaseControl();
                                _baseControl.SearchPanel.Initialize(branches_1, e.MySearchEdit.Name);
                                _baseControl.SearchPanel.SetColumnNames("CBRANCHCODE", "CBRANCHNAME");
                                _baseControl.SearchPanel.SetColumnWidth(100, 200);
                                _baseControl.SearchPanel.RowSearchedClicked += BranchFamily_RowSearchedClicked;
                                _baseControl.SearchPanel.ShowSearchPanel();
                                break;

                            case "seGroup":
                                List<GroupMasterSC> groups_1 = Data.Groups.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList();
                                _baseControl = this.GetBaseControl();
                                _baseControl.SearchPanel.Initialize(groups_1, e.MySearchEdit.Name);
                                _baseControl.SearchPanel.SetColumnNames("CGROUPCODE","CGROUPNAME");
                                _baseControl.SearchPanel.SetColumnWidth(100, 200);
                                _baseControl.SearchPanel.RowSearchedClicked += BranchFamily_RowSearchedClicked;
                                _baseControl.SearchPanel.ShowSearchPanel();
                                break;
                        }
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Search-box handler that passes both validate and search requests to ValidateInputs.
        /// </summary>
        private void ddpSearchboxClicked(object sender, SearchEditArgs e)
        {
            ValidateInputs(sender, e);
        }

        /// <summary>
        /// Clears only the branch code and name. Unlike ClearAll, it leaves the group, the family
        /// range and the To editor's required flag alone.
        /// </summary>
        public void ClearBranch()
        {
            if(ReportBase != null)
            { 
                ReportBase.CBRANCHCODE = null;
                ReportBase.CBRANCHNAME = null;
            }
        }
        public void ClearGroup()
        {
            if (ReportBase != null)
            {
                ReportBase.CGROUPCODE = null;
                ReportBase.CGROUPNAME = null;
            }
        }
        /// <summary>
        /// Clearing From also makes To optional again, undoing the required flag that
        /// seFamilySelectedValueChanged sets.
        /// </summary>
        public void ClearFromFamily()
        {
            if (ReportBase != null)
            {
                ReportBase.CFROMFAMILYCODE = null;
                ReportBase.CFROMFAMILYNAME = null;
                MyControlManager.SetIsRequired(seFamilyTo, false);
            }
        }
        /// <summary>
        /// Leaves the To editor's required flag as it is.
        /// </summary>
        public void ClearToFamily()
        {
            if (ReportBase != null)
            {
                ReportBase.CTOFAMILYCODE = null;
                ReportBase.CTOFAMILYNAME = null;
            }
        }
        /// <summary>
        /// Resets all eight criteria fields and makes To optional; the client fields and NONE are
        /// left untouched.
        /// </summary>
        public void ClearAll()
        {
            if (ReportBase != null)
            {
                ReportBase.CBRANCHCODE = null;
                ReportBase.CBRANCHNAME = null;
                ReportBase.CGROUPCODE = null;
                ReportBase.CGROUPNAME = null;
                ReportBase.CFROMFAMILYCODE = null;
                ReportBase.CFROMFAMILYNAME = null;
                ReportBase.CTOFAMILYCODE = null;
                ReportBase.CTOFAMILYNAME = null;
                MyControlManager.SetIsRequired(seFamilyTo, false);
            }
        }
        /// <summary>
        /// Copies code and name from the chosen branch; branch must be non-null whenever ReportBase
        /// is set.
        /// </summary>
        private void seBranchSelectedValueChanged(BranchMasterSC branch)
        {
            if (ReportBase != null)
            {
                ReportBase.CBRANCHCODE = branch.CBRANCHCODE;
                ReportBase.CBRANCHNAME = branch.CBRANCHNAME;
            }
        }
        private void GroupSelectedValueChanged(GroupMasterSC group)
        {
            if (ReportBase != null)
            {
                ReportBase.CGROUPCODE = group.CGROUPCODE;
                ReportBase.CGROUPNAME = group.CGROUPNAME;
            }
        }
        /// <summary>
        /// A null Family clears the From fields. In every case the To editor is then marked
        /// required, so callers that clear From reset the flag afterwards.
        /// </summary>
        private void seFamilySelectedValueChanged(FamilyMasterSC Family)
        {
            if (Family != null && ReportBase != null)
            {
                ReportBase.CFROMFAMILYCODE = Family.CFAMILYCODE;
                ReportBase.CFROMFAMILYNAME = Family.CFAMILYNAME;
            }
            else
            {
                ReportBase.CFROMFAMILYCODE = null;
                ReportBase.CFROMFAMILYNAME = null;
            }
            MyControlManager.SetIsRequired(seFamilyTo, true);
        }
        /// <summary>
        /// A null Family sets the To fields to empty strings rather than null; the required flag is
        /// not changed here.
        /// </summary>
        private void seFamilyToSelectedValueChanged(FamilyMasterSC Family)
        {
            if (Family != null && ReportBase != null)
            {
                ReportBase.CTOFAMILYCODE = Family.CFAMILYCODE;
                ReportBase.CTOFAMILYNAME = Family.CFAMILYNAME;
            }
            else
            {
                ReportBase.CTOFAMILYCODE = string.Empty;
                ReportBase.CTOFAMILYNAME = string.Empty;
            }
        }

        /// <summary>
        /// Unsubscribes itself first, so the wiring runs once even if Loaded fires again after the
        /// control is re-added to the visual tree. The control also subscribes to its own
        /// EditValueChanged, so outside listeners and the internal reset logic receive the same
        /// notifications.
        /// </summary>
        private void BranchFamily_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= BranchFamily_Loaded;
            _baseControl = this.GetBaseControl();
            _baseControl.SearchPanel.RowSearchedClicked += BranchFamily_RowSearchedClicked;
            seBranch.EditValueChanged += Common_EditValueChanged;
            seGroup.EditValueChanged += Common_EditValueChanged;
            seFamily.EditValueChanged += Common_EditValueChanged;
            seFamilyTo.EditValueChanged += Common_EditValueChanged;
            this.EditValueChanged += BranchFamily_EditValueChanged;
        }
        /// <summary>
        /// Maps the editor name to a PropertyName and forwards the DevExpress args. A null new
        /// value returns early, so clearing an editor to null raises nothing. An editor not named
        /// here forwards PropertyName.None.
        /// </summary>
        private void Common_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
            PropertyName propertyName = PropertyName.None;
            switch (((Control)sender).Name)
            {
                case "seBranch":
                    propertyName = PropertyName.Branch;
                    break;

                case "seGroup":
                    propertyName = PropertyName.Group;
                    break;

                case "seFamily":
                    propertyName = PropertyName.Family;
                    break;

                case "seFamilyTo":
                    propertyName = PropertyName.FamilyTo;
                    break;
            }
            if (_editValueChanged != null)
            {
                _editValueChanged(sender, new ReportCriteriaChangedArg(propertyName, e));
            }
        }
        /// <summary>
        /// Internal reaction to criteria changes. Any change on a report with IsNewClientDetails
        /// resets the client range and sets NONE. Then a branch change clears the branch name and
        /// both family ends; a From change clears its name and the To end; BranchFamily clears both
        /// ends and sets NONE; a group change clears the group name.
        /// </summary>
        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if(ReportBase != null)
            {
                if (ReportBase.IsNewClientDetails)
                {
                    ReportBase.NONE = true;
                    ReportBase.CFROMCLIENTID = string.Empty;
                    ReportBase.CFROMCLIENTNAME = string.Empty;
                    ReportBase.CTOCLIENTID = string.Empty;
                    ReportBase.CTOCLIENTNAME = string.Empty;
                }
                if (e.Property == PropertyName.Branch)
                {
                    ReportBase.CBRANCHNAME = null;
                    ClearFromFamily();
                    ClearToFamily();
                }
                else if (e.Property == PropertyName.Family)
                {
                    ReportBase.CFROMFAMILYNAME = null;
                    ClearToFamily();
                }
                else if (e.Property == PropertyName.BranchFamily)
                {
                    ClearFromFamily();
                    ClearToFamily();
                    ReportBase.NONE = true;
                }
                else if (e.Property == PropertyName.Group)
                {
                    ReportBase.CGROUPNAME = null;
                }
            }
        }
        #region Button Searches
        /// <summary>
        /// Fills the shared search panel with the given rows, names the columns, applies three
        /// column widths and shows it. The row-click handler is not subscribed here; it relies on
        /// the subscription made on Loaded.
        /// </summary>
        private void ShowSearchPanel(System.Collections.IList availableSource, string menuCall, params string[] colNames)
        {
            _baseControl.SearchPanel.Initialize(availableSource, menuCall);
            _baseControl.SearchPanel.SetColumnNames(colNames);
            _baseControl.SearchPanel.SetColumnWidth(100, 200, 100);
            _baseControl.SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Narrows Families to the firm and current branch before showing them, with the editor
        /// name as the panel's identity.
        /// </summary>
        private void Family_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowSearchPanel(ReduseFamilies(), ((MySimpleSearchEdit)sender).Name, "CFAMILYCODE", "CFAMILYNAME", "CBRANCHCODE", "CBRANCHNAME");
        }
        /// <summary>
        /// On LostFocus or Tab, a known code is stored as the To end. Anything else clears To, and
        /// an unknown code also shows a message. e.IsValid is left as it is.
        /// </summary>
        private void seFamilyTo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            #region Validation
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.TabKey)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (GetFamilyFromCode(Convert.ToString(e.Value)) != null)
                    {
                        seFamilyToSelectedValueChanged(GetFamilyFromCode(Convert.ToString(e.Value)));
                    }
                    else
                    {
                        _baseControl.ShowInformation("Invalid Family");
                        seFamilyToSelectedValueChanged(null);
                    }
                }
                else
                {
                    seFamilyToSelectedValueChanged(null);
                }
            }
            #endregion
        }
        /// <summary>
        /// A known From code is stored and To becomes required. An unknown code shows a message,
        /// clears From and makes To optional. An empty value clears both ends and makes To
        /// optional.
        /// </summary>
        private void seFamilyFrom_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            #region Validation
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.TabKey)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (GetFamilyFromCode(Convert.ToString(e.Value)) != null)
                    {
                        seFamilySelectedValueChanged(GetFamilyFromCode(Convert.ToString(e.Value)));
                        MyControlManager.SetIsRequired(seFamilyTo, true);
                    }
                    else
                    {
                        _baseControl.ShowInformation("Invalid Family");
                        seFamilySelectedValueChanged(null);
                        // Needed because seFamilySelectedValueChanged has just marked To required.
                        MyControlManager.SetIsRequired(seFamilyTo, false);
                    }
                }
                else
                {
                    seFamilySelectedValueChanged(null);
                    seFamilyToSelectedValueChanged(null);
                    MyControlManager.SetIsRequired(seFamilyTo, false);
                }
            }
            #endregion
        }
        /// <summary>
        /// Button path for branch and group, doing the same panel setup as the Search case of
        /// ValidateInputs; a disabled button does nothing.
        /// </summary>
        private void BranchAndGroup_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (e.ButtonInfo.IsEnabled)
            {
                switch (((Control)sender).Name)
                {
                    case "seBranch":
                        List<BranchMasterSC> branches = Data.Branches.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList();
                        _baseControl = this.GetBaseControl();
                        _baseControl.SearchPanel.Initialize(branches, ((Control)sender).Name);
                        _baseControl.SearchPanel.SetColumnNames("CBRANCHCODE", "CBRANCHNAME");
                        _baseControl.SearchPanel.SetColumnWidth(100, 200);
                        _baseControl.SearchPanel.RowSearchedClicked += BranchFamily_RowSearchedClicked;
                        _baseControl.SearchPanel.ShowSearchPanel();
                        break;

                    case "seGroup":
                        List<GroupMasterSC> groups = Data.Groups.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList();
                        _baseControl = this.GetBaseControl();
                        _baseControl.SearchPanel.Initialize(groups, ((Control)sender).Name);
                        _baseControl.SearchPanel.SetColumnNames("CGROUPCODE","CGROUPNAME");
                        _baseControl.SearchPanel.SetColumnWidth(100, 200);
                        _baseControl.SearchPanel.RowSearchedClicked += BranchFamily_RowSearchedClicked;
                        _baseControl.SearchPanel.ShowSearchPanel();
                        break;
                }
            }
        }
        /// <summary>
        /// Applies a row picked in the shared search panel to the criteria named by the identity
        /// the panel was opened with. An empty selection is ignored.
        /// </summary>
        private void BranchFamily_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
            {
                return;
            }
            switch ((string)e.Identity)
            {
                case "seBranch":
                    BranchMasterSC branchSC = ((BranchMasterSC)e.GridSelectedItem).CreateCopy();
                    // A different branch clears both family ends first, since GetFamilyFromCode
                    // and ReduseFamilies match families to the branch. The row is stored in either
                    // case.
                    if (branchSC.CBRANCHCODE != ReportBase.CBRANCHCODE)
                    {
                        ClearFromFamily();
                        ClearToFamily();
                        seBranchSelectedValueChanged(branchSC);
                    }
                    else
                    {
                        seBranchSelectedValueChanged(branchSC);
                    }
                    break;

                case "seGroup":
                    GroupMasterSC groupSC = ((GroupMasterSC)e.GridSelectedItem).CreateCopy();
                    if (groupSC.CGROUPCODE != ReportBase.CGROUPCODE)
                    {
                        GroupSelectedValueChanged(groupSC);
                    }
                    else
                    {
                        GroupSelectedValueChanged(groupSC);
                    }
                    break;

                case "seFamily":
                    FamilyMasterSC familySC = ((FamilyMasterSC)e.GridSelectedItem).CreateCopy();
                    // A new From code clears the To end before storing; picking the same code just
                    // stores it again.
                    if (familySC.CFAMILYCODE != ReportBase.CFROMFAMILYCODE)
                    {
                        ClearToFamily();
                        seFamilySelectedValueChanged(familySC);
                    }
                    else
                    {
                        seFamilySelectedValueChanged(familySC);
                    }
                    break;

                case "seFamilyTo":
                    FamilyMasterSC StoFamSC = ((FamilyMasterSC)e.GridSelectedItem).CreateCopy();
                    // A different To code goes through IsValidFamily with the identity seFamilyTo,
                    // which stores it and applies the From ≤ To checks; the same code is ignored.
                    // The lookup uses Families, which the family search has just narrowed.
                    if (StoFamSC.CFAMILYCODE != ReportBase.CTOFAMILYCODE)
                    {
                        SearchEditArgs args = new SearchEditArgs() { Value = StoFamSC.CFAMILYCODE, SearchEditType = SearchEditType.Validate, IsValid = true };
                        IsValidFamily((string)e.Identity, args);
                    }
                    break;
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Same rules as the seBranch case in ValidateInputs, but on DevExpress
        /// ValidationEventArgs. An empty value clears everything. An unknown branch is rejected
        /// with "Invalid Branch" and clears the family range. A new branch clears the range before
        /// it is stored.
        /// </summary>
        private void seBranch_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            #region Validation
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.TabKey)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    ClearAll();
                    e.IsValid = true;
                }
                else if (!IsValidBranch(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Invalid Branch";
                    RaiseEvent(PropertyName.BranchFamily);
                }
                else
                {
                    if (Convert.ToString(e.Value) != ReportBase.CBRANCHCODE)
                    {
                        RaiseEvent(PropertyName.BranchFamily);
                    }
                    // Convert.ToString turns a null value into an empty string, but null and blank
                    // values were already handled above.
                    BranchMasterSC branch = Data.Branches.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER && a.CBRANCHCODE == Convert.ToString(e.Value)).FirstOrDefault();
                    seBranchSelectedValueChanged(branch);
                    e.IsValid = true;
                }
            }
            #endregion
        }
        /// <summary>
        /// Same rules as the seGroup case in ValidateInputs: an unknown group is rejected without
        /// error text and the stored group is cleared.
        /// </summary>
        private void seGroup_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            #region Validation
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.TabKey)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    ClearGroup();
                    e.IsValid = true;
                }
                else if (!IsValidGroup(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    ClearGroup();
                }
                else
                {
                    if (Convert.ToString(e.Value) != ReportBase.CGROUPCODE)
                    {
                        ClearGroup();
                    }
                    GroupMasterSC group = Data.Groups.Where(a => a.NFIRMNUMBER == ReportBase.NFIRMNUMBER && a.CGROUPCODE == Convert.ToString(e.Value)).FirstOrDefault();
                    GroupSelectedValueChanged(group);
                    e.IsValid = true;
                }
            }
            #endregion
        }
        #endregion
    }
}
