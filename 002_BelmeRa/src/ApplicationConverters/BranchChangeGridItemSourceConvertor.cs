/*
 * Supplies a grid's item source by filtering the shared Data.Families collection down to the
 * entries whose CBRANCHCODE equals the bound branch code.
 */
using BelmeRa.Model.Masters;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace BelmeRa.ApplicationConverters
{
    public class BranchChangeGridItemSourceConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A new list is built on every conversion. A non-string value makes the cast throw,
            // and null matches entries whose CBRANCHCODE is null.
            return Data.Families.Where(c => c.CBRANCHCODE == (string)value).ToList();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
