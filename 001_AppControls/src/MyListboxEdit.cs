/*
 * Blocks the base ListBoxEdit's key-up handling for the Up and Down arrows, passing every other
 * key on.
 */
using DevExpress.Xpf.Editors;
using System.Windows.Input;

namespace AppControls
{
    public class MyListBoxEdit : ListBoxEdit
    {
        protected override void OnPreviewKeyUp(KeyEventArgs e)
        {
            if (e.Key != Key.Down && e.Key != Key.Up)
            {
                base.OnPreviewKeyUp(e);
            }
        }
    }
}
