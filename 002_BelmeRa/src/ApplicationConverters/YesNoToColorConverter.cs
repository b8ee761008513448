/*
 * Picks one of two brushes, set through YESColor and NOColor, depending on whether the bound text
 * is "Y".
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BelmeRa.ApplicationConverters
{
    public class YesNoToColorConverter : IValueConverter
    {
        /// <summary>
        /// Both brushes stay null until they are assigned, and Convert then returns null.
        /// </summary>
        private SolidColorBrush yesColor;
        private SolidColorBrush noColor;

        public SolidColorBrush YESColor
        {
            get { return yesColor; }
            set { yesColor = value; }
        }

        public SolidColorBrush NOColor
        {
            get { return noColor; }
            set { noColor = value; }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The check ignores case, so "y" also selects YESColor. A null value becomes an empty
            // string and selects NOColor.
            if(System.Convert.ToString(value).ToUpper()=="Y")            
                return YESColor;            
            return NOColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
