using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace AppControls
{
    /// <summary>
    /// Shows MyMovingArrow when ApplicationSettings.LogoutType is Hanging and collapses it
    /// otherwise. Back, Visible gives Hanging and any other visibility None.
    /// </summary>
    public class LoginStyleHangingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is LogoutType && (LogoutType)value == LogoutType.Hanging ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility && (Visibility)value == Visibility.Visible ? LogoutType.Hanging : LogoutType.None;
        }
    }
}
