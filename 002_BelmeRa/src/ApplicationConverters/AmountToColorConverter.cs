/*
 * Turns a boolean binding value into a background brush: true gives a fixed, fully opaque ARGB
 * color and false a transparent brush. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BelmeRa.ApplicationConverters
{
    public class AmountToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            // The unboxing cast throws if the value is null or not a bool, so the bound source
            // must be a boolean.
            if ((bool)value)
                return new SolidColorBrush(Color.FromArgb((byte)255, (byte)255, (byte)124, (byte)121));
            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
