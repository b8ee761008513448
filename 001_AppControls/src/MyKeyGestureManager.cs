/*
 * Keeps one shared manager, created on first access, that pairs each element given the KeyGesture
 * attached property with its lowercased gesture text. Each change of the property appends a pair
 * to the list, and FindTarget looks a gesture up by exact string match.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using System.Collections.Generic;
using System.Windows.Input;

namespace AppControls
{
    public class MyKeyGestureManager : DependencyObject
    {
        public static MyKeyGestureManager Current 
        {
            get
            {
                if (currentManager == null)
                {
                    currentManager = new MyKeyGestureManager();
                }
                return currentManager;
            }
        }

        public static string GetKeyGesture(DependencyObject obj)
        {
            return (string)obj.GetValue(KeyGestureProperty);
        }

        public static void SetKeyGesture(DependencyObject obj, string value)
        {
            obj.SetValue(KeyGestureProperty, value);
        }

        public static readonly DependencyProperty KeyGestureProperty =
            DependencyProperty.RegisterAttached("KeyGesture", typeof(string), typeof(MyKeyGestureManager), new PropertyMetadata(null, OnKeyGestureChanged));       

        /// <summary>
        /// Runs on every value change, so an element whose gesture changes twice keeps both
        /// entries. The text is lowercased, so "Ctrl+S" is stored as "ctrl+s".
        /// </summary>
        protected static void OnKeyGestureChanged(object o, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            Current.KeyGestures.Add(new KeyGestureSettings(e.NewValue.ToString().ToLower(), o));
        }

        #region Private Function
        /// <summary>
        /// Walks the list in insertion order, so with duplicate gestures the earliest entry wins. A
        /// gesture never registered yields null, and callers must pass lowercase text to get a
        /// match.
        /// </summary>
        private object FindTarget(string keyGesture)
        {
            foreach (KeyGestureSettings keyGestureSetting in this.KeyGestures)
            {
                if (keyGestureSetting.KeyGesture == keyGesture)
                    return keyGestureSetting.Target;
            }
            return null;
        }
        #endregion

        #region Private
        private static MyKeyGestureManager currentManager = null;
        private List<KeyGestureSettings> KeyGestures = new List<KeyGestureSettings>();
        #endregion
    }
}
