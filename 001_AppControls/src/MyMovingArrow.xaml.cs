/*
 * An arrow control that starts its ArrowTransform storyboard when built and binds its visibility
 * to ApplicationSettings.Current.LogoutType through LoginStyleHangingConverter. Both steps are
 * skipped in the designer.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;

namespace AppControls
{
    public partial class MyMovingArrow : UserControl
    {
        public MyMovingArrow()
        {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                var aset = Resources["ArrowTransform"] as Storyboard;
                // The ArrowTransform resource must exist, since a missing one leaves aset null.
                aset.Begin();
                SetMyLogOutBinding();
            }
        }
        private void SetMyLogOutBinding()
        {
            Binding myLogOutVisibilityBinding = new Binding("LogoutType")
            {
                Source = ApplicationSettings.Current,
                Mode = BindingMode.TwoWay,
                Converter = new LoginStyleHangingConverter()

            };
            SetBinding(MyMovingArrow.VisibilityProperty, myLogOutVisibilityBinding);

        }
    }
}
