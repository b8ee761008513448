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

    /// <summary>The culture that SetBranchProfile reads its resources in; its value is not in the source.</summary>
    public static class CommonMethods
    {
        public static System.Globalization.CultureInfo CurrentCultureInfo
        {
            get { return null; }
        }
    }

    /// <summary>Constants of APISettingForCDSLExport; their values are not in the source.</summary>
    public static class Buttons
    {
        public const string BtnDelete = nameof(BtnDelete);
    }

    /// <summary>Setting keys of ctrlAppSettings; their values are not in the source.</summary>
    public static class AppConstants
    {
        public const string CDBSERVERPASSWORD_SETTINGS_KEY = nameof(CDBSERVERPASSWORD_SETTINGS_KEY);
        public const string CDBSERVERUSERNAME_SETTINGS_KEY = nameof(CDBSERVERUSERNAME_SETTINGS_KEY);
        public const string CDSLAPI_SETTINGS_KEY = nameof(CDSLAPI_SETTINGS_KEY);
        public const string CUPLOADPATHAUTHSIGNIMG_SETTINGS_KEY = nameof(CUPLOADPATHAUTHSIGNIMG_SETTINGS_KEY);
        public const string CUPLOADPATHIMG_SETTINGS_KEY = nameof(CUPLOADPATHIMG_SETTINGS_KEY);
        public const string CUPLOADPATHINSTRUCTION_SETTINGS_KEY = nameof(CUPLOADPATHINSTRUCTION_SETTINGS_KEY);
        public const string CUPLOADPATHPOAIMG_SETTINGS_KEY = nameof(CUPLOADPATHPOAIMG_SETTINGS_KEY);
        public const string CUPLOADPATH_SETTINGS_KEY = nameof(CUPLOADPATH_SETTINGS_KEY);
        public const string DOMAINSETTING_SETTINGS_KEY = nameof(DOMAINSETTING_SETTINGS_KEY);
        public const string M_FILEUPLOADWITH_SETTINGS_KEY = nameof(M_FILEUPLOADWITH_SETTINGS_KEY);
        public const string SMTP_SETTINGS_KEY = nameof(SMTP_SETTINGS_KEY);
        public const string UPDATEVERSION_SETTINGS_KEY = nameof(UPDATEVERSION_SETTINGS_KEY);
    }

    /// <summary>Another form of the string table's accessor (see A.cs), as UserMenuRightsDetails calls it.</summary>
    public static class LStringExtensions
    {
        public static string GetLString(this int n)
        {
            return A.cfe94212e3(n);
        }
    }
}
