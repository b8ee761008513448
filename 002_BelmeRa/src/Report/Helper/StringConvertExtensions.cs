namespace BelmeRa.Report.Helper
{
    /// <summary>
    /// Converts a text to another type, as the report code does with parameter values
    /// (e.g. <c>"2".Convert&lt;int&gt;()</c>).
    /// </summary>
    public static class StringConvertExtensions
    {
        public static T Convert<T>(this string vValue)
        {
            return (T)System.Convert.ChangeType(vValue, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
