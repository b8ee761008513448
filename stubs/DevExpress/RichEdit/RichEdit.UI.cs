// Stand-in for DevExpress 23.2: DevExpress.Xpf.RichEdit.UI, the rich-edit bar items that MailMergeViewer.xaml names
// from assembly DevExpress.Xpf.RichEdit.v23.2. Written from that view and its code-behind; nothing is drawn.
namespace DevExpress.Xpf.RichEdit.UI
{
    /// <summary>The bar sub-item that lists the merge fields of its rich-edit control.</summary>
    public class InsertMergeFieldsBarSubItem : DevExpress.Xpf.Bars.BarSubItem
    {
        public DevExpress.Xpf.RichEdit.RichEditControl RichEditControl { get; set; }
    }
}
