// The program's string table is not in the source. This declaration only stands for its accessor:
// each call returns a key of its own form ("#" + n), never the text behind it.
public static class A
{
    /// <summary>
    /// Holds the one numeric accessor that every other numeric form in this document forwards to,
    /// with the flag declared under it. Changing the key format here changes what all the
    /// forwarders return at once, so keys built through different forms stay equal for the same
    /// number.
    /// </summary>
    public static class cfe94212e3317aeb84adbe9426c0e78b8
    {
        /// <summary>
        /// Builds the key by joining "#" with n.ToString(), so it keeps no table and does no
        /// lookup. For example, 12 gives "#12" and 0 gives "#0". A negative n is not rejected: it
        /// gives "#" followed by the current culture's minus sign and the digits, such as "#-3".
        /// Each distinct n gives a distinct key, and the same non-negative n always gives an equal
        /// string.
        /// </summary>
        public static string c837270baa5ad10f2cf2d629f68f1d7ea(int n)
        {
            return "#" + n;
        }

        // A flag of the same table that callers test to choose between two keys; it takes its type's default.
        public static bool c7e3ceb52a75fe01006adc15ae0e99d5d;
    }

    // Other forms of the same accessor that callers use.
    public static string cfe94212e3(int n)
    {
        // Forwards n unchanged, so cfe94212e3(7) and the nested accessor called with 7 both return
        // "#7". The short and long names can be swapped at any call site without changing the
        // result.
        return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
    }

    /// <summary>
    /// Despite its name, Set stores nothing and changes no state. It only forwards n, so Set(40)
    /// returns "#40" exactly as the other numeric forms do.
    /// </summary>
    public static string Set(int n)
    {
        return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
    }

    /// <summary>
    /// Q is one more forwarder with the same body, so Q(5) returns "#5". Two call sites that use
    /// different forms with the same number get equal keys, and a caller comparing keys need not
    /// care which form produced them.
    /// </summary>
    public static string Q(int n)
    {
        return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
    }

    /// <summary>
    /// Dlx repeats the nested accessor's method name, so a call written as
    /// Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(n) reads and behaves like the original. It adds no
    /// state of its own.
    /// </summary>
    public static class Dlx
    {
        public static string c837270baa5ad10f2cf2d629f68f1d7ea(int n)
        {
            return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }
    }

    public static class Str
    {
        /// <summary>
        /// Str.R takes an int and forwards it, so R(3) here gives "#3". AppStrings.R in
        /// BelmeRa.Resources shares the name but takes a string and returns it untouched, so it
        /// turns "3" into "3". A call that picks the wrong R therefore produces a key without the
        /// "#".
        /// </summary>
        public static string R(int n)
        {
            return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }
    }

    // Named keys of the same table (File/Import/AllImport): each returns its own name as its key.
    public static string GetString(string key)
    {
        // Returns its argument itself, so GetString(K.ALLIMPORT_PARAM_NSE) gives
        // "ALLIMPORT_PARAM_NSE". No lookup happens: an unknown or misspelt key comes back
        // unchanged instead of failing, and null comes back as null.
        return key;
    }

    /// <summary>
    /// Each constant's value comes from nameof applied to that same constant, so the value and the
    /// identifier cannot drift apart. Renaming a constant also renames its key, and any stored copy
    /// of the old key will no longer match. Being const, the values are fixed at compile time.
    /// </summary>
    public static class K
    {
        public const string ALLIMPORT_CONTROL_CLOSINGRATE_DATE_REQUIRED = nameof(ALLIMPORT_CONTROL_CLOSINGRATE_DATE_REQUIRED);
        public const string ALLIMPORT_CONTROL_EXCEPTION_DEFAULT = nameof(ALLIMPORT_CONTROL_EXCEPTION_DEFAULT);
        public const string ALLIMPORT_CONTROL_IMPORTING_FILE = nameof(ALLIMPORT_CONTROL_IMPORTING_FILE);
        public const string ALLIMPORT_CONTROL_OPEN_UPLOADFILE = nameof(ALLIMPORT_CONTROL_OPEN_UPLOADFILE);
        public const string ALLIMPORT_CONTROL_PROCESSING_FILE = nameof(ALLIMPORT_CONTROL_PROCESSING_FILE);
        public const string ALLIMPORT_CONTROL_UPLOADFILE_INVALID = nameof(ALLIMPORT_CONTROL_UPLOADFILE_INVALID);
        public const string ALLIMPORT_CONTROL_UPLOADING_FILE = nameof(ALLIMPORT_CONTROL_UPLOADING_FILE);
        /// <summary>
        /// Eight pattern keys with the suffixes A through H, each a separate string. A further
        /// pattern would need its own declaration here.
        /// </summary>
        public const string ALLIMPORT_FILENAME_FILE_CODE_PATTERN_A = nameof(ALLIMPORT_FILENAME_FILE_CODE_PATTERN_A);
        public const string ALLIMPORT_FILENAME_FILE_CODE_PATTERN_B = nameof(ALLIMPORT_FILENAME_FILE_CODE_PATTERN_B);
        public const string ALLIMPORT_FILENAME_FILE_CODE_PATTERN_C = nameof(ALLIMPORT_FILENAME_FILE_CODE_PATTERN_C);
        public const string ALLIMPORT_FILENAME_FILE_CODE_PATTERN_D = nameof(ALLIMPORT_FILENAME_FILE_CODE_PATTERN_D);
        public const string ALLIMPORT_FILENAME_FILE_CODE_PATTERN_E = nameof(ALLIMPORT_FILENAME_FILE_CODE_PATTERN_E);
        public const string ALLIMPORT_FILENAME_FILE_CODE_PATTERN_F = nameof(ALLIMPORT_FILENAME_FILE_CODE_PATTERN_F);
        public const string ALLIMPORT_FILENAME_FILE_CODE_PATTERN_G = nameof(ALLIMPORT_FILENAME_FILE_CODE_PATTERN_G);
        public const string ALLIMPORT_FILENAME_FILE_CODE_PATTERN_H = nameof(ALLIMPORT_FILENAME_FILE_CODE_PATTERN_H);
        /// <summary>
        /// Thirty-six type keys numbered 01 to 36 with two digits. Because the value is the
        /// identifier, the leading zero is part of the key, so the string
        /// "ALLIMPORT_FILENAME_TYPE_1" does not equal ALLIMPORT_FILENAME_TYPE_01.
        /// </summary>
        public const string ALLIMPORT_FILENAME_TYPE_01 = nameof(ALLIMPORT_FILENAME_TYPE_01);
        public const string ALLIMPORT_FILENAME_TYPE_02 = nameof(ALLIMPORT_FILENAME_TYPE_02);
        public const string ALLIMPORT_FILENAME_TYPE_03 = nameof(ALLIMPORT_FILENAME_TYPE_03);
        public const string ALLIMPORT_FILENAME_TYPE_04 = nameof(ALLIMPORT_FILENAME_TYPE_04);
        public const string ALLIMPORT_FILENAME_TYPE_05 = nameof(ALLIMPORT_FILENAME_TYPE_05);
        public const string ALLIMPORT_FILENAME_TYPE_06 = nameof(ALLIMPORT_FILENAME_TYPE_06);
        public const string ALLIMPORT_FILENAME_TYPE_07 = nameof(ALLIMPORT_FILENAME_TYPE_07);
        public const string ALLIMPORT_FILENAME_TYPE_08 = nameof(ALLIMPORT_FILENAME_TYPE_08);
        public const string ALLIMPORT_FILENAME_TYPE_09 = nameof(ALLIMPORT_FILENAME_TYPE_09);
        public const string ALLIMPORT_FILENAME_TYPE_10 = nameof(ALLIMPORT_FILENAME_TYPE_10);
        public const string ALLIMPORT_FILENAME_TYPE_11 = nameof(ALLIMPORT_FILENAME_TYPE_11);
        public const string ALLIMPORT_FILENAME_TYPE_12 = nameof(ALLIMPORT_FILENAME_TYPE_12);
        public const string ALLIMPORT_FILENAME_TYPE_13 = nameof(ALLIMPORT_FILENAME_TYPE_13);
        public const string ALLIMPORT_FILENAME_TYPE_14 = nameof(ALLIMPORT_FILENAME_TYPE_14);
        public const string ALLIMPORT_FILENAME_TYPE_15 = nameof(ALLIMPORT_FILENAME_TYPE_15);
        public const string ALLIMPORT_FILENAME_TYPE_16 = nameof(ALLIMPORT_FILENAME_TYPE_16);
        public const string ALLIMPORT_FILENAME_TYPE_17 = nameof(ALLIMPORT_FILENAME_TYPE_17);
        public const string ALLIMPORT_FILENAME_TYPE_18 = nameof(ALLIMPORT_FILENAME_TYPE_18);
        public const string ALLIMPORT_FILENAME_TYPE_19 = nameof(ALLIMPORT_FILENAME_TYPE_19);
        public const string ALLIMPORT_FILENAME_TYPE_20 = nameof(ALLIMPORT_FILENAME_TYPE_20);
        public const string ALLIMPORT_FILENAME_TYPE_21 = nameof(ALLIMPORT_FILENAME_TYPE_21);
        public const string ALLIMPORT_FILENAME_TYPE_22 = nameof(ALLIMPORT_FILENAME_TYPE_22);
        public const string ALLIMPORT_FILENAME_TYPE_23 = nameof(ALLIMPORT_FILENAME_TYPE_23);
        public const string ALLIMPORT_FILENAME_TYPE_24 = nameof(ALLIMPORT_FILENAME_TYPE_24);
        public const string ALLIMPORT_FILENAME_TYPE_25 = nameof(ALLIMPORT_FILENAME_TYPE_25);
        public const string ALLIMPORT_FILENAME_TYPE_26 = nameof(ALLIMPORT_FILENAME_TYPE_26);
        public const string ALLIMPORT_FILENAME_TYPE_27 = nameof(ALLIMPORT_FILENAME_TYPE_27);
        public const string ALLIMPORT_FILENAME_TYPE_28 = nameof(ALLIMPORT_FILENAME_TYPE_28);
        public const string ALLIMPORT_FILENAME_TYPE_29 = nameof(ALLIMPORT_FILENAME_TYPE_29);
        public const string ALLIMPORT_FILENAME_TYPE_30 = nameof(ALLIMPORT_FILENAME_TYPE_30);
        public const string ALLIMPORT_FILENAME_TYPE_31 = nameof(ALLIMPORT_FILENAME_TYPE_31);
        public const string ALLIMPORT_FILENAME_TYPE_32 = nameof(ALLIMPORT_FILENAME_TYPE_32);
        public const string ALLIMPORT_FILENAME_TYPE_33 = nameof(ALLIMPORT_FILENAME_TYPE_33);
        public const string ALLIMPORT_FILENAME_TYPE_34 = nameof(ALLIMPORT_FILENAME_TYPE_34);
        public const string ALLIMPORT_FILENAME_TYPE_35 = nameof(ALLIMPORT_FILENAME_TYPE_35);
        public const string ALLIMPORT_FILENAME_TYPE_36 = nameof(ALLIMPORT_FILENAME_TYPE_36);
        public const string ALLIMPORT_FILE_IMPORTEDFILES = nameof(ALLIMPORT_FILE_IMPORTEDFILES);
        /// <summary>
        /// Like every constant here, these three hold their own names. For example,
        /// ALLIMPORT_LOG_TIME_FORMAT holds "ALLIMPORT_LOG_TIME_FORMAT" and not a pattern of date or
        /// time fields.
        /// </summary>
        public const string ALLIMPORT_LOG_DATE_FORMAT = nameof(ALLIMPORT_LOG_DATE_FORMAT);
        public const string ALLIMPORT_LOG_FILE_DATE_FORMAT = nameof(ALLIMPORT_LOG_FILE_DATE_FORMAT);
        public const string ALLIMPORT_LOG_TIME_FORMAT = nameof(ALLIMPORT_LOG_TIME_FORMAT);
        public const string ALLIMPORT_PARAM_ADD_BANK_DETAILS_OPTION = nameof(ALLIMPORT_PARAM_ADD_BANK_DETAILS_OPTION);
        public const string ALLIMPORT_PARAM_BADEL_RECON_OPTION = nameof(ALLIMPORT_PARAM_BADEL_RECON_OPTION);
        public const string ALLIMPORT_PARAM_BANKACCOUNT_OPTION = nameof(ALLIMPORT_PARAM_BANKACCOUNT_OPTION);
        public const string ALLIMPORT_PARAM_BSE = nameof(ALLIMPORT_PARAM_BSE);
        public const string ALLIMPORT_PARAM_BSE_CLEARING_NSDL_BILL = nameof(ALLIMPORT_PARAM_BSE_CLEARING_NSDL_BILL);
        public const string ALLIMPORT_PARAM_CERTIFICATE_FILECODE = nameof(ALLIMPORT_PARAM_CERTIFICATE_FILECODE);
        public const string ALLIMPORT_PARAM_CERTIFICATE_OPTION = nameof(ALLIMPORT_PARAM_CERTIFICATE_OPTION);
        public const string ALLIMPORT_PARAM_CM_PLEDGE = nameof(ALLIMPORT_PARAM_CM_PLEDGE);
        public const string ALLIMPORT_PARAM_CM_PLEDGE_OPTION = nameof(ALLIMPORT_PARAM_CM_PLEDGE_OPTION);
        public const string ALLIMPORT_PARAM_GALVETRO_DIS = nameof(ALLIMPORT_PARAM_GALVETRO_DIS);
        public const string ALLIMPORT_PARAM_GROUPABLE_IN_OPTION = nameof(ALLIMPORT_PARAM_GROUPABLE_IN_OPTION);
        public const string ALLIMPORT_PARAM_IMPORT_WINDOW = nameof(ALLIMPORT_PARAM_IMPORT_WINDOW);
        public const string ALLIMPORT_PARAM_ISIN_CHANGE_OPTION = nameof(ALLIMPORT_PARAM_ISIN_CHANGE_OPTION);
        public const string ALLIMPORT_PARAM_KYCREQUEST = nameof(ALLIMPORT_PARAM_KYCREQUEST);
        public const string ALLIMPORT_PARAM_KYCREQUEST_DEMAT_REQUEST = nameof(ALLIMPORT_PARAM_KYCREQUEST_DEMAT_REQUEST);
        public const string ALLIMPORT_PARAM_KYCREQUEST_NSDL_TRANSACTION = nameof(ALLIMPORT_PARAM_KYCREQUEST_NSDL_TRANSACTION);
        /// <summary>
        /// The three keys spelled NORNAL keep that spelling in their values. A search or comparison
        /// against the NORMAL keys further down, such as ALLIMPORT_PARAM_NORMAL_CONFISCATE, will
        /// not match them.
        /// </summary>
        public const string ALLIMPORT_PARAM_KYC_NORNAL_CONFISCATE = nameof(ALLIMPORT_PARAM_KYC_NORNAL_CONFISCATE);
        public const string ALLIMPORT_PARAM_KYC_NORNAL_PLEDGE = nameof(ALLIMPORT_PARAM_KYC_NORNAL_PLEDGE);
        public const string ALLIMPORT_PARAM_KYC_NORNAL_UNPLEDGE = nameof(ALLIMPORT_PARAM_KYC_NORNAL_UNPLEDGE);
        public const string ALLIMPORT_PARAM_MARGIN_CONFISCATE = nameof(ALLIMPORT_PARAM_MARGIN_CONFISCATE);
        public const string ALLIMPORT_PARAM_MARGIN_PLEDGE = nameof(ALLIMPORT_PARAM_MARGIN_PLEDGE);
        public const string ALLIMPORT_PARAM_MARGIN_UNPLEDGE = nameof(ALLIMPORT_PARAM_MARGIN_UNPLEDGE);
        public const string ALLIMPORT_PARAM_MEMBERSHIP_OPTION = nameof(ALLIMPORT_PARAM_MEMBERSHIP_OPTION);
        public const string ALLIMPORT_PARAM_MIS = nameof(ALLIMPORT_PARAM_MIS);
        public const string ALLIMPORT_PARAM_MIS_CONFISCATE = nameof(ALLIMPORT_PARAM_MIS_CONFISCATE);
        public const string ALLIMPORT_PARAM_MIS_UNPLEDGE = nameof(ALLIMPORT_PARAM_MIS_UNPLEDGE);
        public const string ALLIMPORT_PARAM_MTF_CONFISCATE = nameof(ALLIMPORT_PARAM_MTF_CONFISCATE);
        public const string ALLIMPORT_PARAM_MTF_CONFISCATE_OPTION = nameof(ALLIMPORT_PARAM_MTF_CONFISCATE_OPTION);
        public const string ALLIMPORT_PARAM_MTF_PLEDGE = nameof(ALLIMPORT_PARAM_MTF_PLEDGE);
        public const string ALLIMPORT_PARAM_MTF_PLEDGE_OPTION = nameof(ALLIMPORT_PARAM_MTF_PLEDGE_OPTION);
        public const string ALLIMPORT_PARAM_MTF_UNPLEDGE = nameof(ALLIMPORT_PARAM_MTF_UNPLEDGE);
        public const string ALLIMPORT_PARAM_MTF_UNPLEDGE_OPTION = nameof(ALLIMPORT_PARAM_MTF_UNPLEDGE_OPTION);
        public const string ALLIMPORT_PARAM_NORMAL_CONFISCATE = nameof(ALLIMPORT_PARAM_NORMAL_CONFISCATE);
        public const string ALLIMPORT_PARAM_NORMAL_UNPLEDGE = nameof(ALLIMPORT_PARAM_NORMAL_UNPLEDGE);
        public const string ALLIMPORT_PARAM_NSDL_BILL = nameof(ALLIMPORT_PARAM_NSDL_BILL);
        public const string ALLIMPORT_PARAM_NSDL_BILL_OPTION = nameof(ALLIMPORT_PARAM_NSDL_BILL_OPTION);
        public const string ALLIMPORT_PARAM_NSDL_HOLDINGS_OPTION = nameof(ALLIMPORT_PARAM_NSDL_HOLDINGS_OPTION);
        public const string ALLIMPORT_PARAM_NSE = nameof(ALLIMPORT_PARAM_NSE);
        public const string ALLIMPORT_PARAM_NSE_BANKFIN = nameof(ALLIMPORT_PARAM_NSE_BANKFIN);
        public const string ALLIMPORT_PARAM_NSE_CLEARING = nameof(ALLIMPORT_PARAM_NSE_CLEARING);
        public const string ALLIMPORT_PARAM_NSE_CLEARING_BANKFIN = nameof(ALLIMPORT_PARAM_NSE_CLEARING_BANKFIN);
        public const string ALLIMPORT_PARAM_SETTLEMENT_BK = nameof(ALLIMPORT_PARAM_SETTLEMENT_BK);
        public const string ALLIMPORT_PARAM_SETTLEMENT_CM_OG = nameof(ALLIMPORT_PARAM_SETTLEMENT_CM_OG);
    }

    /// <summary>
    /// Unlike GetString and D, Z adds the "#" prefix to a string. Z("12") therefore equals the
    /// numeric accessor's key for 12, while Z("abc") gives "#abc". String concatenation treats null
    /// as empty, so Z(null) returns "#" instead of throwing.
    /// </summary>
    public static string Z(string n)
    {
        return "#" + n;
    }

    /// <summary>
    /// Four more self-named constants. BusinessName.FORM_REFRESH, for example, holds
    /// "FORM_REFRESH", and GetString or D given it returns that same text.
    /// </summary>
    public static class BusinessName
    {
        public const string BRANCH_LOGIN = nameof(BRANCH_LOGIN);
        public const string CONTROL_GROUP = nameof(CONTROL_GROUP);
        public const string FORM_REFRESH = nameof(FORM_REFRESH);
        public const string REPORT_ALERT_THEME_TITLE = nameof(REPORT_ALERT_THEME_TITLE);
    }

    // Named keys of the same table read through D (Report/Type/Letters/RptClientDematSetupAndRejectionLetter):
    // D returns the key it is given, each key is its own name.
    public static string D(string key)
    {
        // Behaves exactly like GetString: it returns its argument with no lookup, passes null
        // through as null, and returns a key it does not know as it came. D(Y.FILTER) gives
        // "FILTER".
        return key;
    }

    /// <summary>
    /// Self-named keys read through D. As in K, each value equals its identifier, mixed case
    /// included, so the casing written here is the casing of the key.
    /// </summary>
    public static class Y
    {
        /// <summary>
        /// The lowercase l is kept in the value, so the key is "AlPHABETIC". An ordinal comparison
        /// with "ALPHABETIC" fails, because ordinal comparison is case-sensitive.
        /// </summary>
        public const string AlPHABETIC = nameof(AlPHABETIC);
        public const string CLIENT_DEMAT_CLOSING_REQUEST_REPORT = nameof(CLIENT_DEMAT_CLOSING_REQUEST_REPORT);
        public const string CLIENT_LIST_TITLE = nameof(CLIENT_LIST_TITLE);
        public const string DATETIMEFORMATE = nameof(DATETIMEFORMATE);
        public const string DATE_FORMATE = nameof(DATE_FORMATE);
        public const string DEFAULT_EXT = nameof(DEFAULT_EXT);
        public const string DEMAT_CLOSING_LETTERS = nameof(DEMAT_CLOSING_LETTERS);
        public const string DEMAT_SETUP_LETTERS = nameof(DEMAT_SETUP_LETTERS);
        public const string DESCRIPTOR_6 = nameof(DESCRIPTOR_6);
        public const string DematClientLetterParam = nameof(DematClientLetterParam);
        public const string DematClientListLetters = nameof(DematClientListLetters);
        public const string DematClientRejectionLetters = nameof(DematClientRejectionLetters);
        public const string ERROR_MSGS_1 = nameof(ERROR_MSGS_1);
        public const string ERROR_MSGS_11_3 = nameof(ERROR_MSGS_11_3);
        public const string ERROR_MSGS_21 = nameof(ERROR_MSGS_21);
        public const string ERROR_MSGS_24 = nameof(ERROR_MSGS_24);
        public const string ERROR_MSGS_29 = nameof(ERROR_MSGS_29);
        public const string ERROR_MSGS_2_1 = nameof(ERROR_MSGS_2_1);
        public const string ERROR_MSGS_30 = nameof(ERROR_MSGS_30);
        public const string ERROR_MSGS_31 = nameof(ERROR_MSGS_31);
        public const string ERROR_MSGS_3_2 = nameof(ERROR_MSGS_3_2);
        public const string ERROR_MSGS_47 = nameof(ERROR_MSGS_47);
        public const string FILTER = nameof(FILTER);
        public const string NO_RECORDS_FOUND = nameof(NO_RECORDS_FOUND);
        public const string REJECTION_DATE_LABEL = nameof(REJECTION_DATE_LABEL);
        public const string REQUEST_DATE_LABEL = nameof(REQUEST_DATE_LABEL);
        public const string RPTDEMATCLOSINGLETTERS = nameof(RPTDEMATCLOSINGLETTERS);
        public const string RPTDEMATREJECTIONLETTERS = nameof(RPTDEMATREJECTIONLETTERS);
        public const string RPTDEMATSETUPLETTERS = nameof(RPTDEMATSETUPLETTERS);
        public const string SCREEN_PREVIEW_HEADER = nameof(SCREEN_PREVIEW_HEADER);
        public const string SETUP_DATE_LABEL = nameof(SETUP_DATE_LABEL);
        public const string SLIDER_LAYOUT = nameof(SLIDER_LAYOUT);
        public const string UDS_CLIENTS_FORMAT = nameof(UDS_CLIENTS_FORMAT);
        public const string UDS_CLIENTS_SEPARATOR = nameof(UDS_CLIENTS_SEPARATOR);
        public const string UDS_COLUMN_HEADER_1 = nameof(UDS_COLUMN_HEADER_1);
        public const string UDS_COLUMN_HEADER_2 = nameof(UDS_COLUMN_HEADER_2);
        public const string UDS_COLUMN_HEADER_3 = nameof(UDS_COLUMN_HEADER_3);
        public const string UDS_FIELD_NAME_2 = nameof(UDS_FIELD_NAME_2);
        public const string UDS_FIELD_NAME_3 = nameof(UDS_FIELD_NAME_3);
        /// <summary>
        /// These two keys keep their lowercase start and mixed case, so "ctxtFromDRN" differs from
        /// "CTXTFROMDRN" under any case-sensitive comparison.
        /// </summary>
        public const string ctxtFromDRN = nameof(ctxtFromDRN);
        public const string ctxtToDRN = nameof(ctxtToDRN);
    }
}
