/*
 * Labels a bound value "Normal" when its text is exactly "Account" and "POA" for anything else.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelmeRa.ApplicationConverters
{
    public class POAandNormalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The comparison is case-sensitive, so "account" gives "POA". A null value becomes an
            // empty string and also gives "POA".
            if (System.Convert.ToString(value) == "Account")
                return "Normal";
            return "POA";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
