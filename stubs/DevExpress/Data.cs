// Stand-in for DevExpress 23.2: the data layer enums and helpers (DevExpress.Data) that the grids and code use.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public class CustomSummaryEventArgs : EventArgs
    {
        public object Item { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public int GroupLevel { get; set; }
        public int GroupRowHandle { get; set; }
        public object GetGroupSummary(int groupRowHandle, object summaryItem) { return null; }
        public bool IsTotalSummary { get; set; }
        public bool IsGroupSummary { get; set; }
        public object SummaryItem { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
    public enum ColumnSortOrder { None, Ascending, Descending }
}
