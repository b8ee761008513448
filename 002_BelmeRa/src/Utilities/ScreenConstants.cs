// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.Utilities
{
    /// <summary>Constants of BranchChange; their values are not in the source.</summary>
    public static class ManagerControls
    {
        public const string CtrlBranchGrid = nameof(CtrlBranchGrid);
    }

    /// <summary>Constants of ClientAccountVerification; their values are not in the source.</summary>
    public static class RES
    {
        public const string cAll = nameof(cAll);
        public const string cMatched = nameof(cMatched);
        public const string cMisMatch = nameof(cMisMatch);
        public const string cNoRecordFound = nameof(cNoRecordFound);
        public const string cVERIFY = nameof(cVERIFY);
    }

    /// <summary>Constants of LDRestrictOutwardsDetails; their values are not in the source.</summary>
    public static class Titles
    {
        public const string RestrictOutwardsDetails = nameof(RestrictOutwardsDetails);
    }

    /// <summary>Constants of MailingLabels; their values are not in the source.</summary>
    public static class StringResources
    {
        public const string NoData = nameof(NoData);
    }

    /// <summary>Constants of MultiBranchChange; their values are not in the source.</summary>
    public static class ColumnName
    {
        public const string cBRANCHCODENEW = nameof(cBRANCHCODENEW);
        public const string cFAMILYCODENEW = nameof(cFAMILYCODENEW);
    }

    /// <summary>Constants of ReInitializeBatchNo; their values are not in the source.</summary>
    public static class CcmSoftwares
    {
        public const string FBM = nameof(FBM);
        public const string Shoetech = nameof(Shoetech);
    }

    /// <summary>Constants of SendEmail; their values are not in the source.</summary>
    public static class AppCommonFiles
    {
        public const string BRFM = nameof(BRFM);
        public const string CLIENTWISE = nameof(CLIENTWISE);
        public const string SWFTXN = nameof(SWFTXN);
    }

    /// <summary>Constants of SendEmail; their values are not in the source.</summary>
    public static class ExceptionHelper
    {
        public const string NoBranchClientMapping = nameof(NoBranchClientMapping);
    }

    /// <summary>Constants of SendEmail; their values are not in the source.</summary>
    public static class INIConstants
    {
        public const string NO = nameof(NO);
        public const string YES = nameof(YES);
    }

    /// <summary>Strings of SendSMS and AuditTrail; a string is its key.</summary>
    public static class ObvorixObfuscatedAttribute
    {
        public static string GetString(string vKey)
        {
            return vKey;
        }
    }

    /// <summary>Strings of MultiBranchChange: LangResource.Instance[key] is the key.</summary>
    public sealed class LangResource
    {
        public static LangResource Instance { get; } = new LangResource();

        public string this[string vKey]
        {
            get { return vKey; }
        }
    }
}

namespace BelmeRa.Utilities.Resources
{
    /// <summary>Texts of LDFinancialTranStatusReport, LDIDMismatched; their values are not in the source.</summary>
    public static class Common
    {
        public const string LD_FIN_TRAN_STATUS_REPT = nameof(LD_FIN_TRAN_STATUS_REPT);
        public const string NO_DATA_FOUND = nameof(NO_DATA_FOUND);
        public const string TITLE_LD_IDMismatched = nameof(TITLE_LD_IDMismatched);
    }
}
