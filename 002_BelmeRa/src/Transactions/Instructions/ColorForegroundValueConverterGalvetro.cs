/*
 * A WPF value converter picks a foreground color for a bound row object by reading its
 * RejectedBySystem and HoldStatus members at runtime. Checks run in priority order: rejected
 * first, then hold status 1 or 2, otherwise a default that depends on the current theme.
 * ConvertBack just returns null.
 */
using System;
using System.Windows.Data;

namespace BelmeRa.Transactions.Instructions
{
    public class ColorForegroundValueConverterGalvetro : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;

            // With dynamic, member lookup happens at runtime, so a bound object lacking
            // RejectedBySystem or HoldStatus throws a RuntimeBinderException here.
            dynamic current = value;

            // Because this test runs first, a rejected item stays red even when it also has a hold
            // status.
            if (current.RejectedBySystem == "REJECTED")
            {
                return System.Windows.Media.Colors.Red;
            }
            else if (current.HoldStatus == 1)
            {
                return System.Windows.Media.Colors.Maroon;
            }
            else if (current.HoldStatus == 2)
            {
                return System.Windows.Media.Colors.Blue;
            }
            else
            {
                string ThemeName = DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName;
                // Only the MetropolisDark theme gives white; any other theme name gives black.
                string strDarkTheme = System.Convert.ToString(DevExpress.Xpf.Core.Theme.MetropolisDark);

                if (ThemeName == strDarkTheme)
                {
                    return System.Windows.Media.Colors.White;
                }
                else
                {
                    return System.Windows.Media.Colors.Black;
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
