namespace BelmeRa.Tests.Support
{
    /// <summary>Data rows made for the writers under test.</summary>
    internal static class Rows
    {
        /// <summary>Sets every writable string property of item to empty, as the server sends blank fields, and returns it.</summary>
        public static T FillStrings<T>(T item)
        {
            foreach (var property in typeof(T).GetProperties())
                if (property.PropertyType == typeof(string) && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(item, string.Empty);
            return item;
        }
    }
}
