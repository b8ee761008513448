/*
 * Holds the letter screens' message, caption, file-name and UDS grid keys as string constants.
 * Each value is set by nameof to the member's own identifier, so renaming a member also changes
 * the key it yields, and anything that looks the key up must change with it. A class of the same
 * name sits in the GlobalBill namespace, so code that imports both namespaces must qualify which
 * one it means.
 */
namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Texts of the screens in this folder read as Message.Member. The string table is not in the
    /// source: each member returns its own name as its key, never the text behind it.
    /// </summary>
    internal static class Message
    {
        /// <summary>
        /// The client-range and UDS confirmations have separate keys, and the names alone make the
        /// two values differ.
        /// </summary>
        public const string ClearClientSelectionConfirmation = nameof(ClearClientSelectionConfirmation);
        public const string ClearUDSSelectionConfirmation = nameof(ClearUDSSelectionConfirmation);
        public const string ClientBoIdSearchName = nameof(ClientBoIdSearchName);
        public const string ClientRematPrintFileType = nameof(ClientRematPrintFileType);
        public const string ClientRestatLetterOutputFileName = nameof(ClientRestatLetterOutputFileName);
        public const string ClientRestatLetterReportTabHeader = nameof(ClientRestatLetterReportTabHeader);
        public const string ClientRestatRejectionLetter = nameof(ClientRestatRejectionLetter);
        public const string ClientRestatRejectionLetterOutputFileName = nameof(ClientRestatRejectionLetterOutputFileName);
        public const string ClientRestatRejectionLetterReportTabHeader = nameof(ClientRestatRejectionLetterReportTabHeader);
        public const string ClientRestatSetupLetter = nameof(ClientRestatSetupLetter);
        public const string ClientRestatSetupRejectDetailFileName = nameof(ClientRestatSetupRejectDetailFileName);
        /// <summary>
        /// The value keeps this exact spelling, ClientSeperator, because nameof copies the
        /// identifier as written.
        /// </summary>
        public const string ClientSeperator = nameof(ClientSeperator);
        public const string FromDate = nameof(FromDate);
        public const string FromDateNormalAdvSlider = nameof(FromDateNormalAdvSlider);
        /// <summary>
        /// HyphenWithSpace and HyphenWithSpaceCapitalA yield two different keys, because the suffix
        /// is part of the value.
        /// </summary>
        public const string HyphenWithSpace = nameof(HyphenWithSpace);
        public const string HyphenWithSpaceCapitalA = nameof(HyphenWithSpaceCapitalA);
        public const string NegativeConfirmationandSettlementTickerLetterOutputFileName = nameof(NegativeConfirmationandSettlementTickerLetterOutputFileName);
        public const string PrintClientRestatLetterReportTabHeader = nameof(PrintClientRestatLetterReportTabHeader);
        public const string PrintClientRestatRejectionLetterReportTabHeader = nameof(PrintClientRestatRejectionLetterReportTabHeader);
        /// <summary>
        /// ReportSortAlpha and ReportSortDPAlpha are distinct keys that differ only by the DP in
        /// the middle.
        /// </summary>
        public const string ReportSortAlpha = nameof(ReportSortAlpha);
        public const string ReportSortDPAlpha = nameof(ReportSortDPAlpha);
        public const string ReportsPdfFile = nameof(ReportsPdfFile);
        public const string RptClientRestatDRNNoFromName = nameof(RptClientRestatDRNNoFromName);
        public const string RptClientRestatDRNNoToName = nameof(RptClientRestatDRNNoToName);
        public const string UDSClients = nameof(UDSClients);
        /// <summary>
        /// The three UDSColumnHeader keys and the three UDSFieldName keys run in parallel, with the
        /// digit as part of each value, so header n and field n differ only in their prefix.
        /// </summary>
        public const string UDSColumnHeader1 = nameof(UDSColumnHeader1);
        public const string UDSColumnHeader2 = nameof(UDSColumnHeader2);
        public const string UDSColumnHeader3 = nameof(UDSColumnHeader3);
        public const string UDSFieldName1 = nameof(UDSFieldName1);
        public const string UDSFieldName2 = nameof(UDSFieldName2);
        public const string UDSFieldName3 = nameof(UDSFieldName3);
    }
}
