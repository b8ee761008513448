// Stand-in for DevExpress 23.2: DevExpress.Xpf.Editors.ExpressionEditor: the expression editor control that edits a column's unbound expression.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.ExpressionEditor
{
    public class ExpressionEditorControl : Control
    {
        public ExpressionEditorControl(DevExpress.Xpf.Grid.ColumnBase column) { Column = column; Expression = column == null ? null : column.UnboundExpression; }
        public DevExpress.Xpf.Grid.ColumnBase Column { get; }
        public string Expression { get; set; }
    }
    public class ExpressionEditorCreatedEventArgsBase : RoutedEventArgs
    {
        public ExpressionEditorCreatedEventArgsBase(ExpressionEditorControl expressionEditorControl, DevExpress.Xpf.Grid.ColumnBase column) { Column = column; }
        public DevExpress.Xpf.Grid.ColumnBase Column { get; }
    }
}
