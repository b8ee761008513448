namespace BelmeRa.Model.BLL.Admin
{
    /// <summary>
    /// The line templates of the company-parameter tables that CompanyParameters uploads as CSV ("Read Grid Data
    /// Row By Row and Generate a CSV"): one comma-separated field per argument, in the order the screen passes them.
    /// </summary>
    public static class CompanyParameters
    {
        /// <summary>Settlement pocket row: exchange name, CM BO ID, opt-for-settlement-pocket flag, exchange code, row state.</summary>
        public const string SettPocketTemplate = "{0},{1},{2},{3},{4}";

        /// <summary>Last settlement row: exchange code, last settlement, financial year.</summary>
        public const string LastSettTemplate = "{0},{1},{2}";
    }
}
