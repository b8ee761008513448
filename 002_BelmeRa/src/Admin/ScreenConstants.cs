// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.Admin
{
    /// <summary>Constants of AccountLevelSecurity; their values are not in the source.</summary>
    public static class InformationsSettingsResource
    {
        public const string AccountLevel_HeaderName = nameof(AccountLevel_HeaderName);
        public const string AccountLevel_UploadRoot = nameof(AccountLevel_UploadRoot);
    }

    /// <summary>Constants of BranchLevelOperatorSecurity; their values are not in the source.</summary>
    public static class LibRes
    {
        public const string AD_OPERATOR = nameof(AD_OPERATOR);
    }

    /// <summary>Constants of CompanyMaster; their values are not in the source.</summary>
    public static class LabelResource
    {
        public const string AddFormState = nameof(AddFormState);
        public const string CompanyInfoContainerControl = nameof(CompanyInfoContainerControl);
        public const string CompanyMasterTitle = nameof(CompanyMasterTitle);
        public const string DPIDErrorMsg = nameof(DPIDErrorMsg);
        public const string FinancialYearEndDate = nameof(FinancialYearEndDate);
        public const string FinancialYearStartDate = nameof(FinancialYearStartDate);
    }

    /// <summary>Constants of CompanyParameters; their values are not in the source.</summary>
    public static class Delimiter
    {
        public const string RecordSeparator = nameof(RecordSeparator);
    }

    /// <summary>Constants of EmailNotes; their values are not in the source.</summary>
    public static class CResources
    {
        public const string EmailNotes = nameof(EmailNotes);
    }

    /// <summary>Constants of FinancialYear; their values are not in the source.</summary>
    public static class LookupIdentity
    {
        public const string add = nameof(add);
        public const string delete = nameof(delete);
    }

    /// <summary>Constants of ImportLicence, MultiDPSettings; their values are not in the source.</summary>
    public static class Dil
    {
        public const string Information_IsAlreadySync = nameof(Information_IsAlreadySync);
        public const string Licence_Import_Successfully = nameof(Licence_Import_Successfully);
        public const string Multiple_DP_Settings = nameof(Multiple_DP_Settings);
    }

    /// <summary>The culture that SetBranchProfile reads its resources in.</summary>
    public static class CommonMethods
    {
        public static System.Globalization.CultureInfo CurrentCultureInfo
        {
            get { return System.Globalization.CultureInfo.CurrentUICulture; }
        }
    }

    /// <summary>Constants of APISettingForCDSLExport; their values are not in the source.</summary>
    public static class Buttons
    {
        public const string BtnDelete = nameof(BtnDelete);
    }
}
