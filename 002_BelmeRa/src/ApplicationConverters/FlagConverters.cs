using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelmeRa.ApplicationConverters
{
    /// <summary>
    /// A flag as the models hold it (a bool, or "Y"/"N" text) read as a bool: the global bill's check boxes
    /// are enabled by it.
    /// </summary>
    public class BoolCheckConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return IsSet(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        internal static bool IsSet(object value)
        {
            if (value is bool flag)
                return flag;
            string text = System.Convert.ToString(value);
            return text.Equals("Y", StringComparison.OrdinalIgnoreCase) || text.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// A "Y"/"N" text flag shown as visibility: set, the element shows; otherwise it is collapsed.
    /// </summary>
    public class StringVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return BoolCheckConverter.IsSet(value) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
