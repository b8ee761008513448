// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.AddOnUtility
{
    /// <summary>Constants of BankDelete; their values are not in the source.</summary>
    public static class ModuleOption
    {
        public const string Bank_Cash_Ledger_Delete = nameof(Bank_Cash_Ledger_Delete);
        public const string To_Date_Cannot_be_Earlier_Than_From_Date = nameof(To_Date_Cannot_be_Earlier_Than_From_Date);
        public const string Unable_to_Load_Please_Contact_LAN = nameof(Unable_to_Load_Please_Contact_LAN);
    }

    /// <summary>Constants of Billdeletion; their values are not in the source.</summary>
    public static class DateFormat
    {
        public const string DBDateFormatString = nameof(DBDateFormatString);
    }

    /// <summary>Constants of DeleteInstructionImportedfromJallaLor; their values are not in the source.</summary>
    public static class CombinedEnable
    {
        public const string Tag = nameof(Tag);
    }

    /// <summary>Constants of DeleteMarginInstructionImportedfromJallaLor; their values are not in the source.</summary>
    public static class ValidationMode
    {
        public const string None = nameof(None);
    }

    /// <summary>Constants of IntrestCalculationJournalEntries; their values are not in the source.</summary>
    public static class MessageNames
    {
        public const string SELECTSERIES = nameof(SELECTSERIES);
    }

    /// <summary>Constants of IntrestCalculationJournalEntries; their values are not in the source.</summary>
    public static class Parameters
    {
        public const string JournalDocumentSeriesTag = nameof(JournalDocumentSeriesTag);
        public const string ReflectionMember_AccountSC = nameof(ReflectionMember_AccountSC);
        public const string ReflectionMember_BranchMasterSC = nameof(ReflectionMember_BranchMasterSC);
    }

    /// <summary>Constants of ChangeExecutionDate; their values are not in the source.</summary>
    public static class Dictionary
    {
        public static class Resource
        {
            public const string ACCOUNT_DEAL_NUMBER = nameof(ACCOUNT_DEAL_NUMBER);
            public const string BILLINGA_BORC = nameof(BILLINGA_BORC);
            public const string BILLINGA_UPDATE = nameof(BILLINGA_UPDATE);
            public const string CANCELATION_TRANSACTION = nameof(CANCELATION_TRANSACTION);
            public const string CCY_RATE = nameof(CCY_RATE);
            public const string CHANGE_EXECUTION_DATE = nameof(CHANGE_EXECUTION_DATE);
            public const string CLEDIT_LIMIT = nameof(CLEDIT_LIMIT);
            public const string DC_CODE = nameof(DC_CODE);
            public const string NO_RECORD_FOUND = nameof(NO_RECORD_FOUND);
        }
    }
}
