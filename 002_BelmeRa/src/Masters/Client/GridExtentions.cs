using DevExpress.Xpf.Grid;

namespace BelmeRa.Masters.Client
{
    public static class GridExtentions
    {
        public static void ExpandAllMasterRows(this GridControl vGridControl)
        {
            for (int i = 0; i < vGridControl.VisibleRowCount; i++)
            {
                if (i != vGridControl.View.FocusedRowHandle)
                {
                    vGridControl.ExpandMasterRow(i);
                }
            }
        }
        public static void CollapseAllMasterRowsExceptFocussed(this GridControl vGridControl)
        {
            for (int i = 0; i < vGridControl.VisibleRowCount; i++)
            {
                if (i != vGridControl.View.FocusedRowHandle)
                {
                    vGridControl.CollapseMasterRow(i);
                }
            }
        }
    }
}
