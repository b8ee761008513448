using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using BelmeRa.DataControls;

namespace BelmeRa.Report.Controls
{
    // Parts of the client selection that the report screens reach into and that this view does
    // not lay out: each is its own control, not shown. BOIDEdit is the edit a search came from
    // (none until a screen sets it).
    public partial class ClientDetails
    {
        public BOIDEdit BOIDEdit { get; set; }
        public RadioButton FromClient { get; set; } = new RadioButton();
        public RadioButton ToClient { get; set; } = new RadioButton();
        public Control FromRefresh { get; set; } = new Control();
        public CheckEdit dpShowRestrictedClients { get; set; } = new CheckEdit();
        public BOIDEdit BOIDNumber => clientFromEdit;
        public CheckEdit ChkEntireClient { get; } = new CheckEdit();
    }
}
