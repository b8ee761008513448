/*
 * Track bar editor that ignores user input. Drag-enter is marked handled, arrow keys are handled
 * during preview so they never reach the slider, and the empty mouse-wheel, key-down and
 * keyboard-focus overrides do not call the base implementations.
 */
using DevExpress.Xpf.Editors;
using System.Windows;
using System.Windows.Input;

namespace AppControls
{
    public class MyTrackBarEdit : TrackBarEdit
    {
        protected override void OnDragEnter(DragEventArgs e)
        {
            //Block
            e.Handled = true;
        }

        //Block Keyboard handlers
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Up || e.Key == Key.Down) e.Handled = true;
        }
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
        }
    }
}
