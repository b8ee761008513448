/*
 * A layout group that relays a check box's value changes through its own SliderEditValueChanged
 * event and has two methods that start storyboards kept in its resources. The check box is
 * captured, subscribed and disabled the first time its Loaded handler runs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Editors;

namespace AppControls
{
    public partial class ContentChangerLayoutGroupBox : DevExpress.Xpf.LayoutControl.LayoutGroup
    {
        private DevExpress.Xpf.Editors.CheckEdit chkNormalAdvancedSlider;
        public delegate void SliderEditValueChangedHandler(object sender, EditValueChangedEventArgs e);
        public event SliderEditValueChangedHandler SliderEditValueChanged;
        public ContentChangerLayoutGroupBox()
        {
            InitializeComponent();
        }

        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            this.chkNormalAdvancedSlider = (DevExpress.Xpf.Editors.CheckEdit)sender;
            this.chkNormalAdvancedSlider.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            this.chkNormalAdvancedSlider.IsEnabled = false;
            // Detaching Loaded makes the capture and the EditValueChanged subscription happen
            // once, even if the check box is loaded again.
            this.chkNormalAdvancedSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Subscribers get new arguments holding the same old and new values, with the check
            // box, not this group, as sender.
            EditValueChangedEventArgs vEditValueChangedEventArgs = new EditValueChangedEventArgs(e.OldValue, e.NewValue);
            if (SliderEditValueChanged != null)
            {
                SliderEditValueChanged(sender, vEditValueChangedEventArgs);
            }
        }

        public void HideAdvanceContent()
        {
            ((Storyboard)Resources["HideAdvancedSlider"]).Begin();
        }

        public void HideNormalContent()
        {
            ((Storyboard)Resources["ShowNormalSlider"]).Begin();
        }
    }
}
