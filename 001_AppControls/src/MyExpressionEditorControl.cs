using DevExpress.Xpf.Editors.ExpressionEditor;
using DevExpress.Xpf.Grid;

namespace AppControls
{
    /// <summary>
    /// The expression editor MyTableView opens for an unbound column. It carries the column's
    /// header and type (UnBoundColumn) beside the expression.
    /// </summary>
    public class MyExpressionEditorControl : ExpressionEditorControl
    {
        public MyExpressionEditorControl(ColumnBase vColumn) : base(vColumn)
        {
        }

        public UnBoundColumn UnBoundColumn { get; set; }
    }
}
