using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AppControls
{
    /// <summary>
    /// One selectable line of a choice list (an option the user picks by clicking it). Every
    /// change of IsSelected raises CheckChanged with the line and its new state; a click selects
    /// the line only while AllowSelection is set. Choosing a line first clears the other lines of
    /// its group (the screen's lines that raise the same CheckChanged handler), so the chosen
    /// line's CheckChanged comes last and choosing a line again raises it again.
    /// </summary>
    public class MyLine : ContentControl
    {
        public static readonly DependencyProperty HeaderTextProperty =
            DependencyProperty.Register("HeaderText", typeof(string), typeof(MyLine), new PropertyMetadata(string.Empty, (src, e) => ((MyLine)src).Content = e.NewValue));

        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(MyLine), new PropertyMetadata(false, (src, e) => ((MyLine)src).OnIsSelectedChanged((bool)e.NewValue)));

        public static readonly DependencyProperty AllowSelectionProperty =
            DependencyProperty.Register("AllowSelection", typeof(bool), typeof(MyLine), new PropertyMetadata(true));

        public event Action<MyLine, bool> CheckChanged;

        public MyLine()
        {
            Focusable = true;
        }

        public string HeaderText
        {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public bool AllowSelection
        {
            get { return (bool)GetValue(AllowSelectionProperty); }
            set { SetValue(AllowSelectionProperty, value); }
        }

        public Control FocusableControl
        {
            get { return this; }
        }

        private void OnIsSelectedChanged(bool isSelected)
        {
            if (isSelected && CheckChanged != null)
            {
                DependencyObject root = this;
                while (LogicalTreeHelper.GetParent(root) != null)
                    root = LogicalTreeHelper.GetParent(root);
                foreach (MyLine line in FindLines(root).Where(l => l != this && Equals(l.CheckChanged, CheckChanged)).ToList())
                    line.IsSelected = false;
            }
            CheckChanged?.Invoke(this, isSelected);
        }

        private static IEnumerable<MyLine> FindLines(DependencyObject parent)
        {
            foreach (DependencyObject child in LogicalTreeHelper.GetChildren(parent).OfType<DependencyObject>())
            {
                if (child is MyLine)
                    yield return (MyLine)child;
                foreach (MyLine line in FindLines(child))
                    yield return line;
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (AllowSelection && IsEnabled)
                IsSelected = true;
        }
    }
}
