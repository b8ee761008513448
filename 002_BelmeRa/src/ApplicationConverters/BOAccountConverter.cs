/*
 * Maps a one-letter code from a binding to a readable label for display. The conversion works in
 * one direction only.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelmeRa.ApplicationConverters
{
    public class BOAccountConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Convert.ToString turns null into an empty string, so a null value reaches the
            // default case and shows as empty.
            string strValue = System.Convert.ToString(value);
            switch (strValue)
            {
                case "A":
                    return "ADDITION";                    
                case "C":
                    return "CODE-CHANGE";                    
                case "I":
                    return "INTERNAL-TRANSFER";
                case "X":
                    return "INCLUSION-EXCLUSION";
                case "Q":
                    return "QUOTE/REMARK";
                case "T":
                    return "TRANSPOSE/POST-COND";
                case "Y":
                    return "DEMAT-CHANGE";                    
                // Any code not listed above, including a lowercase letter, is shown as it is. For
                // example, "Z" displays as "Z" and "a" displays as "a".
                default:
                    return strValue;                    
            }           
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
