namespace AppControls
{
    /// <summary>
    /// The header and type of an unbound grid column, edited in MyExpressionEditorControl next to
    /// the expression (MyTableView.ShowUnboundExpressionEditor).
    /// </summary>
    public class UnBoundColumn
    {
        public string Header { get; set; }
        public DevExpress.Data.UnboundColumnType ColumnType { get; set; }
    }
}
