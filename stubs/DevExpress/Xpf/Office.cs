// Stand-in for DevExpress 23.2: DevExpress.Xpf.Office: the colour split-button bar item that a view uses.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.

namespace DevExpress.Xpf.Office.UI
{
    public class BarSplitButtonColorEditItem : DevExpress.Xpf.Bars.BarSplitButtonItem
    {
    }
}
