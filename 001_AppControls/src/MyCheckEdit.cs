/*
 * Check editor whose enabled state can be driven by a nullable CheckBoxEnable property: null or
 * true enables it, and false disables it.
 */
using DevExpress.Xpf.Editors;
using System.Windows;

namespace AppControls
{
    public class MyCheckEdit : CheckEdit
    {
        #region Constructor
        public MyCheckEdit() { }
        #endregion
        public bool? CheckBoxEnable
        {
            get { return (bool?)GetValue(CheckBoxEnableProperty); }
            set { SetValue(CheckBoxEnableProperty, value); }
        }
        public static readonly DependencyProperty CheckBoxEnableProperty =
            DependencyProperty.Register("CheckBoxEnable", typeof(bool?), typeof(MyCheckEdit), new PropertyMetadata(null, (src, d) =>
            {
                MyCheckEdit chk = (MyCheckEdit)src;
                if (d.NewValue == null)
                    chk.IsEnabled = true;
                else if ((bool)d.NewValue == true)
                {
                    chk.IsEnabled = true;
                }
                else
                {
                    if ((bool)d.NewValue == false)
                    {
                        chk.IsEnabled = false;
                    }
                }

            }));
    }
}
