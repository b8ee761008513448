// The program's message and caption texts are not in the source. These holders only stand for
// them: each member returns its own name as its key (Parse returns its argument), never the text.
namespace BelmeRa
{
    /// <summary>
    /// Shares its simple name with BelmeRa.Resources.Reports.UIMessages, so which class a bare
    /// UIMessages reference reaches depends on the caller's namespace and using directives.
    /// </summary>
    public static class UIMessages
    {
        public const string MsgComUnRejectRecords = nameof(MsgComUnRejectRecords);
        public const string MsgComUnVerifyBeforeRejection = nameof(MsgComUnVerifyBeforeRejection);
        public const string MsgNoRecordFoundForUpdation = nameof(MsgNoRecordFoundForUpdation);
        public const string MsgProcessAlert = nameof(MsgProcessAlert);
    }

    /// <summary>
    /// Like every holder here, each value equals its identifier through nameof, so showing one on
    /// screen displays the key rather than a translated text.
    /// </summary>
    public static class UIText
    {
        public const string MyVerified = nameof(MyVerified);
        public const string RematUnVerify = nameof(RematUnVerify);
        public const string RematVerify = nameof(RematVerify);
        public const string TotalUnverifyRecords = nameof(TotalUnverifyRecords);
        public const string TotalVerifyRecords = nameof(TotalVerifyRecords);
    }

    public static class BOText
    {
        public const string TrnRematVerifyUnverify = nameof(TrnRematVerifyUnverify);
    }

    /// <summary>
    /// Mixes key constants with Parse, so callers can use a key directly or pass it through Parse
    /// and get the same string back.
    /// </summary>
    public static class Localization
    {
        public const string FirmCode = nameof(FirmCode);
        public const string LogServiceLog = nameof(LogServiceLog);
        /// <summary>
        /// Parse("FirmCode") yields "FirmCode", and a null argument comes back as null; no lookup
        /// or formatting happens.
        /// </summary>
        public static string Parse(string key)
        {
            return key;
        }
        public const string PendingUnVerifyConfiscation = nameof(PendingUnVerifyConfiscation);
        public const string PendingVerifyConfiscation = nameof(PendingVerifyConfiscation);
        public const string ServiceDetails = nameof(ServiceDetails);
        /// <summary>
        /// Lowercase names keep their casing in the value, so isVerify yields "isVerify" and an
        /// exact, case-sensitive match must spell it that way.
        /// </summary>
        public const string isVerify = nameof(isVerify);
        public const string noRecord = nameof(noRecord);
        public const string noSelectedRecord = nameof(noSelectedRecord);
    }

    /// <summary>
    /// Being const, these values are copied into each calling assembly at compile time, so changing
    /// one means rebuilding its callers.
    /// </summary>
    public static class StaticMessage
    {
        public const string ExcelReportHeaderCompanyName = nameof(ExcelReportHeaderCompanyName);
        public const string ExcelReportHeaderInfo = nameof(ExcelReportHeaderInfo);
        public const string ExcelTotalRecordCount = nameof(ExcelTotalRecordCount);
        public const string ExternalPledgeReport = nameof(ExternalPledgeReport);
        public const string InternalPledgeReport = nameof(InternalPledgeReport);
        public const string MarginPledgeReport = nameof(MarginPledgeReport);
    }

    /// <summary>
    /// All and Zero give the words "All" and "Zero", not a collection or a number.
    /// </summary>
    public static class BelmeRaCommandNames
    {
        public const string All = nameof(All);
        public const string BindSearchGrid = nameof(BindSearchGrid);
        public const string GetClientDetails = nameof(GetClientDetails);
        public const string P = nameof(P);
        public const string SelectAllCollection = nameof(SelectAllCollection);
        public const string T = nameof(T);
        public const string Zero = nameof(Zero);
    }

    /// <summary>
    /// The nested classes only group keys: MessageCatalog.Transactions.Pledge.INVALID_PLEDGE_QTY
    /// has the value "INVALID_PLEDGE_QTY", with no prefix taken from the enclosing class names.
    /// </summary>
    public static class MessageCatalog
    {
        public static class Common
        {
            public const string NoDataChange = nameof(NoDataChange);
        }
        public static class Reports
        {
            public const string DateValidationMessage = nameof(DateValidationMessage);
        }
        public static class Transactions
        {
            public static class Pledge
            {
                /// <summary>
                /// Nesting adds nothing to the value, so a key of the same name in another nested
                /// class would have the identical string.
                /// </summary>
                public const string INCREASE_OR_DECREASE = nameof(INCREASE_OR_DECREASE);
                public const string INVALID_PLEDGE_QTY = nameof(INVALID_PLEDGE_QTY);
                public const string INVALID_TRANSACTION_DATE = nameof(INVALID_TRANSACTION_DATE);
                public const string NO_RECORDS_AVAILABLE = nameof(NO_RECORDS_AVAILABLE);
                public const string UNPLEDGE_NOT_ALLOWED = nameof(UNPLEDGE_NOT_ALLOWED);
            }
        }
    }
}
