namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Texts read as LanguageConstants.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class LanguageConstants
    {
        public const string GridBtHeader = nameof(GridBtHeader);
        public const string OtherChqBookInfAuthorisedSignatory = nameof(OtherChqBookInfAuthorisedSignatory);
        public const string OtherChqBookInfAuthorisedSignatoryDesign = nameof(OtherChqBookInfAuthorisedSignatoryDesign);
        public const string OtherListChequeBookInformation = nameof(OtherListChequeBookInformation);
        public const string SettingsDesign = nameof(SettingsDesign);
        public const string SwitchingBetweenUDSAndNonUDSWillClearTheContentsAndLoseAllTheData = nameof(SwitchingBetweenUDSAndNonUDSWillClearTheContentsAndLoseAllTheData);
        public const string ValidationBothFromToClientIdRequired = nameof(ValidationBothFromToClientIdRequired);
        public const string ValidationReportSummaryNoRecordFound = nameof(ValidationReportSummaryNoRecordFound);
    }

    /// <summary>
    /// The language table read by key (GetInnerText) is not in the source: GetInnerText returns the
    /// key it is given.
    /// </summary>
    internal sealed class LanguageCulture
    {
        public string GetInnerText(string key)
        {
            return key;
        }
    }
}
