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
}
