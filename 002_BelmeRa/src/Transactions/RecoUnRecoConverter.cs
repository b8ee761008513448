/*
 * Maps a bound value to a brush for WPF bindings: a light red brush marks a value that is set, and
 * a transparent brush marks one that is absent. The ConverterParameter chooses the test: "PayMode"
 * needs a non-empty string, and "VendorName" needs any non-null value. ConvertBack applies the
 * same mapping rather than reversing it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace BelmeRa.Transactions
{
    [ValueConversion(typeof(Boolean), typeof(Color))]
    public class RecoUnRecoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // With no parameter, or with any text other than the two names, the result falls
                // through to the transparent brush at the end.
                if (parameter != null)
                {
                    dynamic d = value;
                    if (System.Convert.ToString(parameter) == "PayMode")
                    {
                        // This call is bound at run time, so for "PayMode" the value must be a
                        // string.
                        if (!string.IsNullOrEmpty(d))
                            return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                        else
                            return new SolidColorBrush(Colors.Transparent);
                    }
                    else if (System.Convert.ToString(parameter) == "VendorName")
                    {
                        // The value is already known to be non-null here, so every "VendorName"
                        // value gets the red brush.
                        if (d != null)
                            return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                        else
                            return new SolidColorBrush(Colors.Transparent);
                    }
                 }
            }
            return new SolidColorBrush(Colors.Transparent);
        }
       
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                dynamic d = value;
                // A null parameter becomes an empty string here, so it matches neither name and
                // the result is transparent.
                if (System.Convert.ToString(parameter) == "PayMode")
                {
                    if (!string.IsNullOrEmpty(d))
                        return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                    else
                        return new SolidColorBrush(Colors.Transparent);
                }
                else if (System.Convert.ToString(parameter) == "VendorName")
                {
                    if (d != null)
                        return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                    else
                        return new SolidColorBrush(Colors.Transparent);
                }
            }
                
            return new SolidColorBrush(Colors.Transparent);
        }
    }
}
