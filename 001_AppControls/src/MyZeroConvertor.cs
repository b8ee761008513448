using System;
using System.Windows;
using System.Windows.Data;

namespace AppControls
{
    public class MyZeroConvertor : IValueConverter
    {
        /// <summary>
        /// Limitation: parameter cannot be 0, then this common converter converts any data type
        /// to their equivalent, based on passed parameter
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter">pass a non-zero string or an object. Cannot pass 0</param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // Multiplying by -1 does not change the zero test, and null converts to 0. Zero
                // returns the parameter as text ("" when null). Otherwise every '-' is removed, so
                // -250.5 becomes "250.5". Non-numeric input is rethrown wrapped.
                if ((System.Convert.ToDecimal(value) * -1) == 0)
                {
                    return System.Convert.ToString(parameter);
                }
                else
                {
                    return System.Convert.ToString(value).Replace("-","");
                }


            }
            catch (Exception ex)
            {
                throw new Exception("Error in MyZeroConvertor :" + ex);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
