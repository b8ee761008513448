/*
 * Multi-line text editor using the shared focus template that withholds Up and Down key releases
 * from the base handler.
 */
using DevExpress.Xpf.Editors;
using System.Windows.Controls;
using System.Windows;


namespace AppControls
{
    public class MyTextEdit2 : TextEdit
    {
        public MyTextEdit2()
        {
            this.AcceptsReturn = true;
            this.Template = Application.Current.Resources["TextEditFocus_Template"] as ControlTemplate;
        }

        protected override void OnPreviewKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            // Up and Down releases skip base processing; every other key goes to TextEdit as
            // usual.
            if (e.Key == System.Windows.Input.Key.Down || e.Key == System.Windows.Input.Key.Up)
            {

            }
            else { base.OnPreviewKeyUp(e); }
        }
    }
}
