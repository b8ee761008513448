using DevExpress.Xpf.Editors;

namespace BelmeRa.DataControls
{
    /// <summary>
    /// Text editor of the data controls, as the views name it beside DpComboEdit.
    /// </summary>
    public class DpTextEdit : TextEdit
    {
    }
}
