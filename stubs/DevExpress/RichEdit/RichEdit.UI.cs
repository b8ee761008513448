// Stand-in for DevExpress 23.2: DevExpress.Xpf.RichEdit.UI, the rich-edit bar items that MailMergeViewer.xaml names
// from assembly DevExpress.Xpf.RichEdit.v23.2. Written from that view; nothing is drawn.
namespace DevExpress.Xpf.RichEdit.UI
{
    /// <summary>The bar sub-item that lists the merge fields to insert.</summary>
    public class InsertMergeFieldsBarSubItem : DevExpress.Xpf.Bars.BarSubItem
    {
    }
}
