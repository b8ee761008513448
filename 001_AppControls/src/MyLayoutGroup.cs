/*
 * Extends the DevExpress LayoutGroup; its constructor creates a local group frame, layout control
 * and inner group, copying this group's Header onto the frame and giving the frame a solid red
 * background.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;

namespace AppControls
{
    public class MyLayoutGroup : LayoutGroup
    {
        public MyLayoutGroup()
        {
            GroupFrame grpBox = new GroupFrame();
            LayoutControl lcntrlBox = new LayoutControl();
            LayoutGroup lgrpBox = new LayoutGroup();

            grpBox.Header = this.Header;
            grpBox.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
        }
    }
}
