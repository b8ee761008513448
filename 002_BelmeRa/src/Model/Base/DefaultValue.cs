using System;

namespace BelmeRa.Model
{
    /// <summary>
    /// Values that new records and requests start from: today's date, the user who is logged in,
    /// and the full BOID of a client number typed short.
    /// </summary>
    public static class DefaultValue
    {
        /// <summary>The date new records start with: now (callers take .Date for the day).</summary>
        public static DateTime Date
        {
            get { return DateTime.Now; }
        }

        /// <summary>The login name of the user in session; set by the program when the user logs in.</summary>
        public static string CurrentUser { get; set; }

        /// <summary>
        /// Expands a client number into a 16-digit BOID: a number of 16 digits is kept, a shorter one
        /// gets the company's 8-digit DP id in front of it, padded to 8 digits. Without a company
        /// or DP id the number is padded to 16 digits. Blank input gives an empty text.
        /// </summary>
        public static string ConvertToBOID(object vValue, CompanySC vCompanySC = null)
        {
            string value = Convert.ToString(vValue);
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;
            value = value.Trim();
            if (value.Length >= 16)
                return value;
            string dpId = vCompanySC == null ? null : Convert.ToString(vCompanySC.NDPID);
            if (string.IsNullOrEmpty(dpId) || dpId == "0")
                return value.PadLeft(16, '0');
            return dpId.PadLeft(8, '0') + value.PadLeft(8, '0');
        }

        /// <summary>
        /// Like ConvertToBOID, but a number that is not all digits is returned as typed.
        /// </summary>
        public static string ConvertToBOID2(object vValue, CompanySC vCompanySC = null)
        {
            string value = Convert.ToString(vValue);
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;
            foreach (char c in value.Trim())
                if (!char.IsDigit(c))
                    return value;
            return ConvertToBOID(value, vCompanySC);
        }
    }
}
