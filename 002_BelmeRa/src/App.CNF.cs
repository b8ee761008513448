namespace BelmeRa
{
    public partial class App
    {
        /// <summary>
        /// The program's message table, looked up by key. The table is not in the source, so a
        /// message reads as its key.
        /// </summary>
        public static class CNF
        {
            public static string GetMessage(string vKey)
            {
                return vKey;
            }
        }
    }
}
