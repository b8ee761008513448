/*
 * Turns a bound value into a brush for a WPF binding. With the parameter "MarkingColor", a
 * non-empty string gives an opaque light red brush and an empty string gives transparent.
 * "ReverseMarkingColor" gives the red brush for any non-null value. Any other case falls back to
 * transparent, and ConvertBack repeats the same mapping rather than inverting it.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace BelmeRa.Transactions
{
    [ValueConversion(typeof(bool), typeof(Color))]
    public class RecoUnRecoConverterNew : System.Windows.Data.IValueConverter
    {
        public RecoUnRecoConverterNew()
        {


        }


        public object Convert(object value, Type targetType, object parameter,
                               System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                if (parameter != null)
                {
                    // Through dynamic, overloads are resolved at run time, so a value that is not
                    // a string makes string.IsNullOrEmpty throw a runtime binder exception.
                    dynamic boo = value;

                    // Convert.ToString accepts any parameter object whose text matches, such as a
                    // string set in XAML.
                    if (System.Convert.ToString(parameter) == "MarkingColor")
                    {

                        if (!string.IsNullOrEmpty(boo))
                        {
                            return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));

                        }
                        if (string.IsNullOrEmpty(boo))
                        {
                            return new SolidColorBrush(Colors.Transparent);
                        }


                    }
                    else if (System.Convert.ToString(parameter) == "ReverseMarkingColor")
                    {
                        // value is already known to be non-null here, so this branch yields the
                        // red brush for any bound value.
                        if (boo != null)
                        {
                            return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                        }
                        if (boo == null)
                        {
                            return new SolidColorBrush(Colors.Transparent);
                        }
                    }
                }

            }
            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                               System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {

                dynamic boo = value;

                // Convert.ToString of a null parameter gives an empty string, which matches
                // neither name and ends at the transparent default.
                if (System.Convert.ToString(parameter) == "MarkingColor")
                {

                    if (!string.IsNullOrEmpty(boo))
                    {
                        return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));

                    }
                    if (string.IsNullOrEmpty(boo))
                    {
                        return new SolidColorBrush(Colors.Transparent);
                    }


                }
                else if (System.Convert.ToString(parameter) == "ReverseMarkingColor")
                {
                    if (boo != null)
                    {
                        return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                    }
                    if (boo == null)
                    {
                        return new SolidColorBrush(Colors.Transparent);
                    }
                }
            }
            return new SolidColorBrush(Colors.Transparent);
        }
    }

}
