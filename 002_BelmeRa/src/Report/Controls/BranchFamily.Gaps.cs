using System.Windows.Controls;
using AppControls;

namespace BelmeRa.Report.Controls
{
    // The screens' names for this view's branch, group and family editors and the name blocks
    // beside them; the transfer-from parts a screen enables, which this view does not lay out, are
    // each their own control, not shown.
    public partial class BranchFamily
    {
        public MySimpleSearchEdit cmbBranchName => seBranch;
        public MySimpleSearchEdit txtFromBranchCode => seBranch;
        public TextBlock txtFromBranchName => tbBranchName;
        public MySimpleSearchEdit cmbGroupName => seGroup;
        public MySimpleSearchEdit txtCriteriaRangeTo1 => seFamily;
        public MySimpleSearchEdit txtFromFamilyCode => seFamily;
        public TextBlock txtFromFamilyName => tbFromFamilyName;
        public MySimpleSearchEdit txtCriteriaRangeTo => seFamilyTo;
        public MySimpleSearchEdit txtUptoFamilyCode => seFamilyTo;
        public TextBlock txtUptofamilyName => tbToFamilyName;
        public Control dpTransferFrom { get; } = new Control();
        public Control txtTransferFrom { get; } = new Control();
        public Control txtTransferFromName { get; } = new Control();

        /// <summary>The group's caption (as Header), set from a screen's view.</summary>
        public string Caption { get { return Header; } set { Header = value; } }

        /// <summary>Set by a screen's view to mark the control as a from/to range.</summary>
        public bool IsRangeControl { get; set; }
    }
}
