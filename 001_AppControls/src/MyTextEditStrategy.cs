/*
 * Custom DevExpress TextEdit strategy that overrides editing behaviour. UpdateNullTextForeground
 * does nothing, CanUndo always reports true while Undo, Cut and Delete do nothing, and the editor
 * claims Enter and every key with any modifiers. A private helper, together with two property
 * lookups, greys out or restores text elements by setting or clearing their local Foreground and
 * Opacity values.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.EditStrategy;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace AppControls
{
    public class MyTextEditStrategy : DevExpress.Xpf.Editors.EditStrategy.TextEditStrategy
    {
        public MyTextEditStrategy(TextEdit editor) : base(editor)
		{
		}
		
        public override void UpdateNullTextForeground(bool isVisible)
        {
        }
		
        /// <summary>
        /// When visible is true, each element that has both properties gets opacity 0.8 and a light
        /// gray brush. When it is false, ClearValue removes those local values so styles, bindings
        /// or inheritance supply them again. Elements of other types are skipped because both
        /// lookups return null for them.
        /// </summary>
        private void UpdateNullTextForegroundCore(bool visible)
        {
            var elements = new List<DependencyObject>();
             
            foreach (var element in elements)
            {
                var foregroundDependencyProperty = GetForegroundProperty(element);
                var opacityDependencyProperty = GetOpacityProperty(element);
                    
                if (foregroundDependencyProperty != null && opacityDependencyProperty != null)
                {
                    if (visible)
                    {
                        element.SetValue(opacityDependencyProperty, 0.8);
                        element.SetValue(foregroundDependencyProperty, new SolidColorBrush(Colors.LightGray));
                    }
                    else
                    {
                        element.ClearValue(opacityDependencyProperty);
                        element.ClearValue(foregroundDependencyProperty);
                    }
                }
            }
        }
		
        /// <summary>
        /// TextBlock is tested separately because it does not derive from Control and declares its
        /// own ForegroundProperty; any other element gives null.
        /// </summary>
        private DependencyProperty GetForegroundProperty(DependencyObject obj)
        {
            if (obj is TextBlock)
            {
                return TextBlock.ForegroundProperty;
            }
			
            if (obj is Control)
            {
                return Control.ForegroundProperty;
            }
			
            return null;
        }
		
        /// <summary>
        /// Both matching branches give UIElement.OpacityProperty. The type tests only make other
        /// elements give null, matching the foreground lookup.
        /// </summary>
        private DependencyProperty GetOpacityProperty(DependencyObject obj)
        {
            if (obj is TextBlock)
            {
                return UIElement.OpacityProperty;
            }
			
            if (obj is Control)
            {
                return UIElement.OpacityProperty;
            }
			
            return null;
        }
		
        public override bool CanUndo() 
        {
            return true;
        }

        public override void Cut() { }
		
        public override void Delete() { }
		
        protected override bool NeedsEnter
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returning true for every key and modifier pair tells the editor to keep all keys instead
        /// of letting them pass to its container.
        /// </summary>
        public override bool NeedsKey(Key key, ModifierKeys modifiers)
        {
            return true;
        }
		
        public override void Undo() { }
    }
}
