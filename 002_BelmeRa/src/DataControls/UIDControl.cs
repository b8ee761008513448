/*
 * A DevExpress button editor for a UID string that shows a read status by text color. Its text is
 * bound two-way to UIDNO. Pressing Return or clicking the go-to button runs one command, which
 * sets UIDStatus to "已读取" if UIDNO has non-blank content and to "读取失败" otherwise. Blanking UIDNO
 * also sets "读取失败" at once. Every UIDStatus change recolors the text.
 */
using DevExpress.Xpf.Editors;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace BelmeRa.DataControls
{
    public class UIDControl : ButtonEdit, IDisposable
    {      
        public UIDControl()
        {
            // The as-cast leaves Template null if the resource is missing or is not a
            // ControlTemplate.
            Template = Application.Current.Resources["txt_button"] as ControlTemplate;
            FontWeight = FontWeights.SemiBold;
            this.AllowDefaultButton = false;
            //方法一：使用自定义命令控制
            ApplyComand = new AppControls.MyDelegateCommand(x => {
                // The parameter must equal Key.Return, which both the button and the key handler
                // pass.
                if (x != null)
                {
                    if (x.Equals(Key.Return))
                    {
                        if (!string.IsNullOrWhiteSpace(UIDNO))
                        {                            
                            UIDStatus = "已读取";
                        }
                        else
                            UIDStatus = "读取失败";
                    }
                }
            }, x => true);
            // CommandParameter is Key.Return, so a button click passes the same check in the
            // command as pressing Return.
            btn_update = new ButtonInfo() { GlyphKind = GlyphKind.GoTo, Command = ApplyComand, CommandParameter = Key.Return };//ApplyComand在此注入
            Buttons.Add(btn_update);
            // Binding Text to the control's own UIDNO sends typed text into UIDNO and its change
            // callback.
            Binding bind = new Binding("UIDNO") { Source = this, Mode = BindingMode.TwoWay };
            var bindExp = SetBinding(TextEditBase.TextProperty, bind);
            Style = Application.Current.Resources["UIDStyle"] as Style;
            // The style is applied only after the binding and the button are set up.
            AppControls.MyControlManager.SetStringLength(this, "18");
        }

        #region UIDNO依赖属性
        /// <summary>
        /// Identifies the UIDNO dependency property.
        /// </summary>
        public static readonly DependencyProperty UIDNOProperty =
            DependencyProperty.Register("UIDNO", typeof(string),
              typeof(UIDControl), new FrameworkPropertyMetadata(
                "",
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(UIDNOPropertyChangeCallback), null, true, UpdateSourceTrigger.PropertyChanged));
        #endregion

        #region UIDStatus依赖属性    
        /// <summary>
        /// Identifies the UIDStatus dependency property.
        /// </summary>
        public static readonly DependencyProperty UIDStatusProperty =
            DependencyProperty.Register("UIDStatus", typeof(string),
              typeof(UIDControl), new FrameworkPropertyMetadata(
                "",
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(UIDStatusPropertyChangeCallback), null, true, UpdateSourceTrigger.PropertyChanged));
        #endregion
        private ButtonInfo btn_update;

        ICommand ApplyComand
        {
            get;
            set;
        }
        public string UIDNO
        {
            get { return (string)GetValue(UIDNOProperty); }
            set { SetValue(UIDNOProperty, value); }
        }

        public string UIDStatus
        {
            get { return (string)GetValue(UIDStatusProperty); }
            set { SetValue(UIDStatusProperty, value); }
        }

        private static void UIDNOPropertyChangeCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            UIDControl control = sender as UIDControl;
            // A null, empty or whitespace-only value such as "  " gives failure status at once. A
            // non-blank value leaves the status unchanged until the command runs.
            if (e.NewValue == null || string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                control.UIDStatus = "读取失败";
            }
        }

        private static void UIDStatusPropertyChangeCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            UIDControl control = sender as UIDControl;
            // Only the exact text "已读取" gives dark green. Any other value, including "" and null,
            // gives dark red.
            control.Foreground = new SolidColorBrush(Convert.ToString(e.NewValue) == "已读取" ? Colors.DarkGreen : Colors.DarkRed);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            //方法一：用命令处理
            if (e.Key == Key.Return)
            {
                // Marking the event handled keeps the editor from acting on Return as well.
                e.Handled = true;
                btn_update.Command.Execute(e.Key);
            }
        }

        public void Dispose()
        {
            // Setting UIDNO to null fires its callback, which sets the failure status before
            // UIDStatus is set to null.
            Buttons.Clear();
            this.btn_update = null;
            ApplyComand = null;
            UIDNO = null;
            UIDStatus = null;
        }
    }
}
