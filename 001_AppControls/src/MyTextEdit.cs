/*
 * Multi-line text editor with an always-visible vertical scroll bar and the shared focus template,
 * wired to a custom edit strategy.
 */
using DevExpress.Xpf.Editors;
using System.Windows.Controls;
using System.Windows;


namespace AppControls
{
    public class MyTextEdit : TextEdit
    {
        public MyTextEdit()
        {
            this.AcceptsReturn = true;
            this.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            this.Template = Application.Current.Resources["TextEditFocus_Template"] as ControlTemplate;
        }
        /// <summary>
        /// The cast yields null if the base strategy is not a MyTextEditStrategy;
        /// CreateEditStrategy below supplies one.
        /// </summary>
        protected MyTextEditStrategy EditStrategy { get { return (base.EditStrategy as MyTextEditStrategy); } }
        protected override EditStrategyBase CreateEditStrategy()
        {
            return new MyTextEditStrategy(this);
        }
    }
}
