/*
 * Pairs a key gesture string with any target object; the constructor stores both, and public
 * setters allow later changes.
 */
using System;
using System.Windows;

namespace AppControls
{
    public class KeyGestureSettings
    {
        public string KeyGesture { get; set; }
        public object Target { get; set; }
        public KeyGestureSettings(string keyGesture, Object target)
        {
            this.KeyGesture = keyGesture;
            this.Target = target;
        }
    }
}
