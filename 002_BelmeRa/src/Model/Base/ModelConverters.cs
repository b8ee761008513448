using System;
using System.Globalization;

namespace BelmeRa.Model
{
    /// <summary>Reads the dates that import files and services give as text.</summary>
    public static class ModelConverters
    {
        private static readonly string[] Formats = { "dd/MM/yyyy", "dd-MM-yyyy", "ddMMyyyy", "yyyy-MM-dd", "dd/MM/yyyy HH:mm:ss", "dd-MM-yyyy HH:mm:ss", "yyyy-MM-ddTHH:mm:ss" };

        /// <summary>The date in the text, or null when the text is blank or no date.</summary>
        public static DateTime? NullableDateTime(string vValue)
        {
            if (string.IsNullOrWhiteSpace(vValue))
                return null;
            DateTime result;
            if (System.DateTime.TryParseExact(vValue.Trim(), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            if (System.DateTime.TryParse(vValue.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            return null;
        }

        /// <summary>The date in the text; DateTime.MinValue when the text is blank or no date.</summary>
        public static DateTime DateTime(string vValue)
        {
            return NullableDateTime(vValue) ?? System.DateTime.MinValue;
        }
    }
}
