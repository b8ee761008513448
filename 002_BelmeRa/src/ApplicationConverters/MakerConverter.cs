/*
 * Chooses a cell background brush for WPF data binding from the bound value and a mode string
 * passed as the converter parameter. A salmon brush (ARGB 255, 255, 124, 121) highlights matches,
 * one mode can also give blue, and everything else gets a transparent brush. Several modes compare
 * the value case-insensitively with the login name of User.Current, and conversion only runs one
 * way.
 */
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;

namespace BelmeRa.ApplicationConverters
{
    public class MakerConverter : IValueConverter
    {
        public MakerConverter()
        {
            
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Convert.ToString turns a null object into an empty string, so cellValue is never
            // null even when value is.
            string cellValue = System.Convert.ToString(value);
            string code = System.Convert.ToString(parameter);

            // Highlights the cell when its text equals the login name ignoring case, e.g. "kim"
            // against "KIM".
            if (code == "Ma") //담당자
            {
                if (cellValue.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }
            // The inverse of "Ma": any differing value is highlighted, and a null value counts as
            // empty text because this test runs before the null check.
            if (code == "MaFix") //수정
            {
                if (cellValue.ToUpperInvariant() != User.Current.LoginName.ToUpperInvariant())
                {
                    return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }
            // Modes below this point never see a null value; it is always transparent for them.
            if (value == null)
            {
                return new SolidColorBrush(Colors.Transparent);
            }

            // Like "Ma" but reached only for non-null values.
            if (code == "MaInput")
            {
                if (cellValue.ToUpper() == User.Current.LoginName.ToUpper() || System.Convert.ToString(value).ToUpper() == User.Current.LoginName.ToUpper())
                {
                    return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }
            if (code == "MaFixInput")
            {
                if (cellValue.ToUpper() == User.Current.LoginName.ToUpper() || System.Convert.ToString(value).ToUpper() == User.Current.LoginName.ToUpper())
                {
                    return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }
            if (code == "MaNull")
            {
                // Matches the literal text "NULL" in any case, such as "null", not a null
                // reference.
                if (cellValue.ToUpper() == "NULL")
                {
                    return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }
            if (code == "MaEtc")
            {
                List<string> list = new List<string>() { "NF", "신규", "변경", "분석", "Regen", "재생성", "변경재생성", "분석N/F", "RerMerge", "재MERGE", "재MERGE(GHG미확정)", "재작업", "재MERGE(변경Load포함)", "신규(험가오류)", "신규 (N/F)" };
                // List.Contains uses exact, case-sensitive string equality, so "nf" or "Nf" stays
                // transparent.
                bool bresult = list.Contains(cellValue);
                if (bresult)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }
            
            if (code == "MaInt")
            {
                // Convert.ToInt16 parses text or numbers: 3 highlights, while 0 or -1 stays
                // transparent; non-numeric text or values outside the Int16 range throw.
                if (System.Convert.ToInt16(value) > 0)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }

            if (code == "MakerFixColor")
            {
                string cellValue1 = System.Convert.ToString(value).ToUpper();
                // Upper-casing first lets "fix" or "ff" match; "m" becomes "M" and gives blue.
                if (cellValue1 == "F" || cellValue1 == "FF" || cellValue1 == "FIX")
                {
                    return new SolidColorBrush(Color.FromArgb(255, 255, 124, 121));
                }
                else if (cellValue1 == "M")
                {
                    return new SolidColorBrush(Colors.Blue);
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }

            // Any unknown mode falls through to transparent.
            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings are supported.
            throw new NotSupportedException();
        }
    }
}
