/*
 * Converts a bound numeric instruction type into its display text by passing it to
 * InstructionTypeSC.GetInstructionDiplayString.
 */
using BelmeRa.Model;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelmeRa.ApplicationConverters
{
    public class InstructionTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Convert.ToInt32 turns null into 0 and throws on text that is not a number.
            return InstructionTypeSC.GetInstructionDiplayString(System.Convert.ToInt32(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
