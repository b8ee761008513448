/*
 * Supplies each report-parameter key as a string constant whose value is exactly its own
 * identifier. A caller writes ReportParametersName.DToDate and gets the string "DToDate". Because
 * the values are compile-time constants, they can also serve as switch case labels and attribute
 * arguments.
 */
namespace BelmeRa.Report.Type.Transaction
{
    /// <summary>
    /// Texts read as ReportParametersName.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ReportParametersName
    {
        /// <summary>
        /// Each value comes from nameof, so renaming a member changes the key string it yields. A
        /// key stored elsewhere as literal text, such as "CCompanyAddress1", would then no longer
        /// match the renamed member.
        /// </summary>
        public const string CCompanyAddress1 = nameof(CCompanyAddress1);
        public const string CCompanyAddress2 = nameof(CCompanyAddress2);
        public const string CCompanyAddress3 = nameof(CCompanyAddress3);
        public const string CCompanyAddressPinLandmarkCityStateCountry = nameof(CCompanyAddressPinLandmarkCityStateCountry);
        public const string CCompanyName = nameof(CCompanyName);
        public const string CCompanyTelFaxEmailWebSite = nameof(CCompanyTelFaxEmailWebSite);
        public const string CITPANNo = nameof(CITPANNo);
        public const string CPrintZero = nameof(CPrintZero);
        public const string CRegday = nameof(CRegday);
        public const string DFromDate = nameof(DFromDate);
        public const string DToDate = nameof(DToDate);
        public const string FileValue = nameof(FileValue);
        public const string HTMLPASSWORD = nameof(HTMLPASSWORD);
        public const string IsRunDate = nameof(IsRunDate);
        public const string Logopath = nameof(Logopath);
        public const string NClientList = nameof(NClientList);
        public const string NLedgerBalance = nameof(NLedgerBalance);
        public const string PageSkip = nameof(PageSkip);
        public const string Parametersemailsc = nameof(Parametersemailsc);
        public const string PrintBranchName = nameof(PrintBranchName);
        public const string PrintFamilyName = nameof(PrintFamilyName);
        public const string Printtop = nameof(Printtop);
        public const string ScripNameWithISIN = nameof(ScripNameWithISIN);
    }
}
