using System.Collections;
using System.Linq;
using DevExpress.Xpf.Editors;
using System.Windows.Controls;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Controls
{
    // The forms in which the report screens hand their RTA lists to this control (each makes the
    // RTAs given the control's actual RTAs), and the options they switch that this view does not
    // lay out (each its own control, not shown).
    public partial class NewRTADetails
    {
        public bool ShowSelectedRTAOnly { get; set; }
        public CheckEdit _chkAllRTACehck { get; } = new CheckEdit();
        public CheckEdit chkNONE { get; } = new CheckEdit();
        public CheckEdit chkUDS { get; } = new CheckEdit();
        public RadioButton rdbAllRTAs { get; } = new RadioButton();

        private void TakeRTAs(IEnumerable vRTAs)
        {
            ActualRTAs = vRTAs == null ? null : vRTAs.OfType<SelectedRTASC>().ToList();
        }

        public void FillRTA(IEnumerable vRTAs, object vOption) { TakeRTAs(vRTAs); }
        public void SetActualRTAs(IEnumerable vRTAs) { TakeRTAs(vRTAs); }
        public void SetItemsource(IEnumerable vRTAs, object vOption) { TakeRTAs(vRTAs); }
        public void SetRTAtList(IEnumerable vRTAs, object vOption) { TakeRTAs(vRTAs); }
    }
}
