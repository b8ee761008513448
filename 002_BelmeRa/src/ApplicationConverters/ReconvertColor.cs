/*
 * Chooses a highlight brush for a bound item. Depending on the converter parameter, it reads the
 * item's From member together with either CanModify or CanApprove at run time. It returns the same
 * opaque color used by AmountToColorConverter unless the permission check calls for transparent.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BelmeRa.ApplicationConverters
{
    public class ReconvertColor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string strName = System.Convert.ToString(value);
            string strParameter = System.Convert.ToString(parameter);
            // With dynamic, member lookup happens at run time, so the bound object must expose
            // From and the permission member that the parameter selects, or a binder exception is
            // thrown.
            dynamic objValue = value;
            if (value == null)
            {
                return new SolidColorBrush(Colors.Transparent);
            }

            // Parameter "1" checks modify rights: an item from another user whose CanModify is not
            // "Y" gets a transparent brush. From is compared case-sensitively against the
            // upper-cased login name.
            if (strParameter == "1")
            {
                string strFrom = System.Convert.ToString(objValue.From);

                string strCanModify = System.Convert.ToString(objValue.CanModify);

                if (strFrom != User.Current.LoginName.ToUpper())
                {
                    if (strCanModify != "Y")
                    {
                        return new SolidColorBrush(Colors.Transparent);
                    }
                }
            }


            // Parameter "2" repeats the same test with CanApprove, whose text is kept in
            // strCanModify.
            if (strParameter == "2")
            {
                string strFrom = System.Convert.ToString(objValue.From);

                string strCanModify = System.Convert.ToString(objValue.CanApprove);

                if (strFrom != User.Current.LoginName.ToUpper())
                {
                    if (strCanModify != "Y")
                    {
                        return new SolidColorBrush(Colors.Transparent);
                    }
                }
            }
            // Reached for the user's own items, for items whose flag is "Y", and for any parameter
            // other than "1" or "2".
            return new SolidColorBrush(Color.FromArgb((byte)255, (byte)255, (byte)124, (byte)121));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
