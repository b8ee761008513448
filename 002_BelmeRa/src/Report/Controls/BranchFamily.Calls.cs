using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.Report.Controls
{
    // What the report screens read from the branch/family selection under other names, and the
    // parts they enable or disable that this view does not lay out (each its own control, not shown).
    public partial class BranchFamily
    {
        /// <summary>The selected branch code, null when no branch is chosen.</summary>
        public string Branch => string.IsNullOrWhiteSpace(ReportBase?.CBRANCHCODE) ? null : ReportBase.CBRANCHCODE;

        public LayoutGroup grpMainFilter => lafiMainControl;
        public LayoutGroup myLayoutGroup => lafiMainControl;

        public Control cboBranch_V2 { get; } = new Control();
        public Control cboProject { get; } = new Control();
        public Control txtClient { get; } = new Control();
        public Control chkIncludeBranch { get; } = new Control();
        public Control chkIncludeSub { get; } = new Control();
        public Control grdSelectedBranch { get; } = new Control();
        public LayoutGroup PART_BranchContainer => lagBranch;
        public LayoutItem FromToBranch_Panel => lafiBranch;
        public LayoutItem FromToGroup_Panel => lafiGroup;
        public LayoutItem FromFamily_Panel => lafiFromFamily;
        public LayoutItem ToFamily_Panel => lafiToFamily;
        public LayoutGroup panelConvertType { get; } = new LayoutGroup();
        public LayoutGroup panelClientRange { get; } = new LayoutGroup();
        public Control panelDate { get; } = new Control();
        public Control cDateLabel { get; } = new Control();
        public Control ddlStatus { get; } = new Control();
    }
}
