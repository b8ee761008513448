// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of these namespaces name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.File.Comparison
{
    /// <summary>Texts of CompareBill; their values are not in the source.</summary>
    public static class Text585
    {
        /// <summary>
        /// Each member is a const whose value is nameof itself, so CompareBill_FileType_Display1
        /// holds exactly "CompareBill_FileType_Display1". A const value is copied into each caller
        /// at compile time, so changing one means rebuilding those callers.
        /// </summary>
        public const string CompareBill_FileType_Display1 = nameof(CompareBill_FileType_Display1);
        /// <summary>
        /// Members are listed in ordinal string order, which is why Display10 through Display12 sit
        /// between Display1 and Display2. The order has no effect on any value.
        /// </summary>
        public const string CompareBill_FileType_Display10 = nameof(CompareBill_FileType_Display10);
        public const string CompareBill_FileType_Display11 = nameof(CompareBill_FileType_Display11);
        public const string CompareBill_FileType_Display12 = nameof(CompareBill_FileType_Display12);
        /// <summary>
        /// Display2 through Display9 complete a series of twelve Display members. The numeric
        /// suffix is part of the identifier and so part of the value, for example
        /// "CompareBill_FileType_Display2".
        /// </summary>
        public const string CompareBill_FileType_Display2 = nameof(CompareBill_FileType_Display2);
        public const string CompareBill_FileType_Display3 = nameof(CompareBill_FileType_Display3);
        public const string CompareBill_FileType_Display4 = nameof(CompareBill_FileType_Display4);
        public const string CompareBill_FileType_Display5 = nameof(CompareBill_FileType_Display5);
        public const string CompareBill_FileType_Display6 = nameof(CompareBill_FileType_Display6);
        public const string CompareBill_FileType_Display7 = nameof(CompareBill_FileType_Display7);
        public const string CompareBill_FileType_Display8 = nameof(CompareBill_FileType_Display8);
        public const string CompareBill_FileType_Display9 = nameof(CompareBill_FileType_Display9);
        /// <summary>
        /// The Trans series matches the Display series one for one: twelve members with suffixes 1
        /// to 12, again sorted as strings. A Display key and a Trans key with the same suffix
        /// differ only in their middle word.
        /// </summary>
        public const string CompareBill_FileType_Trans1 = nameof(CompareBill_FileType_Trans1);
        public const string CompareBill_FileType_Trans10 = nameof(CompareBill_FileType_Trans10);
        public const string CompareBill_FileType_Trans11 = nameof(CompareBill_FileType_Trans11);
        public const string CompareBill_FileType_Trans12 = nameof(CompareBill_FileType_Trans12);
        public const string CompareBill_FileType_Trans2 = nameof(CompareBill_FileType_Trans2);
        public const string CompareBill_FileType_Trans3 = nameof(CompareBill_FileType_Trans3);
        public const string CompareBill_FileType_Trans4 = nameof(CompareBill_FileType_Trans4);
        public const string CompareBill_FileType_Trans5 = nameof(CompareBill_FileType_Trans5);
        public const string CompareBill_FileType_Trans6 = nameof(CompareBill_FileType_Trans6);
        public const string CompareBill_FileType_Trans7 = nameof(CompareBill_FileType_Trans7);
        public const string CompareBill_FileType_Trans8 = nameof(CompareBill_FileType_Trans8);
        public const string CompareBill_FileType_Trans9 = nameof(CompareBill_FileType_Trans9);
        /// <summary>
        /// The Value series covers suffixes 2 through 12, eleven members in all. Suffix 1 therefore
        /// appears only in the Display and Trans series.
        /// </summary>
        public const string CompareBill_FileType_Value10 = nameof(CompareBill_FileType_Value10);
        public const string CompareBill_FileType_Value11 = nameof(CompareBill_FileType_Value11);
        public const string CompareBill_FileType_Value12 = nameof(CompareBill_FileType_Value12);
        /// <summary>
        /// Value2 comes after Value12 for the same ordinal-sort reason, and its value is
        /// "CompareBill_FileType_Value2".
        /// </summary>
        public const string CompareBill_FileType_Value2 = nameof(CompareBill_FileType_Value2);
        public const string CompareBill_FileType_Value3 = nameof(CompareBill_FileType_Value3);
        public const string CompareBill_FileType_Value4 = nameof(CompareBill_FileType_Value4);
        public const string CompareBill_FileType_Value5 = nameof(CompareBill_FileType_Value5);
        public const string CompareBill_FileType_Value6 = nameof(CompareBill_FileType_Value6);
        public const string CompareBill_FileType_Value7 = nameof(CompareBill_FileType_Value7);
        public const string CompareBill_FileType_Value8 = nameof(CompareBill_FileType_Value8);
        public const string CompareBill_FileType_Value9 = nameof(CompareBill_FileType_Value9);
        /// <summary>
        /// The message keys keep their numeric endings inside the identifier, so the full
        /// identifier, digits included, is the string the member holds. Renaming one changes its
        /// value wherever it is used.
        /// </summary>
        public const string CompareBill_File_Messages_Open_BaseControl_SetEnable_10_3353 = nameof(CompareBill_File_Messages_Open_BaseControl_SetEnable_10_3353);
        public const string CompareBill_File_Messages_Open_Data_comparison_between_file_and_cashier_140156 = nameof(CompareBill_File_Messages_Open_Data_comparison_between_file_and_cashier_140156);
        public const string CompareBill_File_Messages_Open_Files_compare_invoice_data_54289 = nameof(CompareBill_File_Messages_Open_Files_compare_invoice_data_54289);
        public const string CompareBill_File_Messages_Open_General_Bill_95141_x000d__x000a_E_Invoice_27467 = nameof(CompareBill_File_Messages_Open_General_Bill_95141_x000d__x000a_E_Invoice_27467);
        public const string CompareBill_File_Messages_Open_universal_Bill_E_InvoiceOption_5 = nameof(CompareBill_File_Messages_Open_universal_Bill_E_InvoiceOption_5);
    }

    /// <summary>Texts of CompareBill; their values are not in the source.</summary>
    public static class Text376
    {
        /// <summary>
        /// Text376 holds one member, and like every member here its value is its own identifier.
        /// </summary>
        public const string CompareBill_File_Messages_Open_Start_date_cannot_be_inconsistent_33519 = nameof(CompareBill_File_Messages_Open_Start_date_cannot_be_inconsistent_33519);
    }
}

namespace BelmeRa.File.Import
{
    /// <summary>Texts of InstructionsEasiestOnline; their values are not in the source.</summary>
    public static class R
    {
        /// <summary>
        /// R has eight members, each equal to its own name; FILE_SELECT, for example, holds
        /// "FILE_SELECT". Because they are const, they can serve as switch case labels or attribute
        /// arguments.
        /// </summary>
        public const string FILE_SELECT = nameof(FILE_SELECT);
        public const string INFO_IMPORT_FILE_SUCCESS = nameof(INFO_IMPORT_FILE_SUCCESS);
        public const string INFO_INVALID_FILE_SELCTED = nameof(INFO_INVALID_FILE_SELCTED);
        public const string INVALID_FILE = nameof(INVALID_FILE);
        public const string PROG_STATUS_NOT_LOADED = nameof(PROG_STATUS_NOT_LOADED);
        public const string READING = nameof(READING);
        public const string UPDATE = nameof(UPDATE);
        public const string UPLOADING = nameof(UPLOADING);
    }

    /// <summary>Texts of BankStatement; their values are not in the source.</summary>
    public static class ControlResources
    {
        /// <summary>
        /// ControlResources has four members, each holding its own identifier; PleaseWait, for
        /// example, holds "PleaseWait".
        /// </summary>
        public const string InvalidTemplate = nameof(InvalidTemplate);
        public const string PleaseWait = nameof(PleaseWait);
        public const string UploadSuccess = nameof(UploadSuccess);
        public const string UploadingFile = nameof(UploadingFile);
    }

    /// <summary>Setting keys of Transactions; their values are not in the source.</summary>
    public static class AppConfig
    {
        /// <summary>
        /// Each AppConfig value is a setting key spelled exactly as its upper-case identifier, so
        /// "CURRENTLYEAROVERINHOUSETRANSFER" is the whole key. Ordinary .NET string equality is
        /// case-sensitive, so the case matters wherever the key is compared.
        /// </summary>
        public const string CURRENTLYEAROVERINHOUSETRANSFER = nameof(CURRENTLYEAROVERINHOUSETRANSFER);
        /// <summary>
        /// This is a separate key from the one above; because the two identifiers differ, their
        /// values differ too.
        /// </summary>
        public const string ENACTCURRENTYEAROVERFDRINHOUSETRANSFER = nameof(ENACTCURRENTYEAROVERFDRINHOUSETRANSFER);
    }

    /// <summary>Texts of ImportCashBankExcel; their values are not in the source.</summary>
    public static class UiMessageResources
    {
        /// <summary>
        /// UiMessageResources holds 47 members, each equal to its own name. The StrCol series runs
        /// from StrCol1 to StrCol23 in ordinal order, so StrCol10 through StrCol19 come straight
        /// after StrCol1.
        /// </summary>
        public const string StrCSF = nameof(StrCSF);
        public const string StrCol1 = nameof(StrCol1);
        public const string StrCol10 = nameof(StrCol10);
        public const string StrCol11 = nameof(StrCol11);
        public const string StrCol12 = nameof(StrCol12);
        public const string StrCol13 = nameof(StrCol13);
        public const string StrCol14 = nameof(StrCol14);
        public const string StrCol15 = nameof(StrCol15);
        public const string StrCol16 = nameof(StrCol16);
        public const string StrCol17 = nameof(StrCol17);
        public const string StrCol18 = nameof(StrCol18);
        public const string StrCol19 = nameof(StrCol19);
        /// <summary>
        /// StrCol2 follows StrCol19 only because of string ordering, and its value keeps the
        /// suffix: "StrCol2".
        /// </summary>
        public const string StrCol2 = nameof(StrCol2);
        public const string StrCol20 = nameof(StrCol20);
        public const string StrCol21 = nameof(StrCol21);
        public const string StrCol22 = nameof(StrCol22);
        public const string StrCol23 = nameof(StrCol23);
        public const string StrCol3 = nameof(StrCol3);
        public const string StrCol4 = nameof(StrCol4);
        public const string StrCol5 = nameof(StrCol5);
        public const string StrCol6 = nameof(StrCol6);
        public const string StrCol7 = nameof(StrCol7);
        public const string StrCol8 = nameof(StrCol8);
        public const string StrCol9 = nameof(StrCol9);
        public const string StrColumm = nameof(StrColumm);
        public const string StrExcelImport = nameof(StrExcelImport);
        public const string StrExcelfile = nameof(StrExcelfile);
        public const string StrFirstChar = nameof(StrFirstChar);
        public const string StrFolderS = nameof(StrFolderS);
        /// <summary>
        /// Although its name reads like a statement, this member holds only its own identifier,
        /// "StrINSERT_INTO_IMPORT_CLIENT_RECEIPT_DETAILS", and no SQL text.
        /// </summary>
        public const string StrINSERT_INTO_IMPORT_CLIENT_RECEIPT_DETAILS = nameof(StrINSERT_INTO_IMPORT_CLIENT_RECEIPT_DETAILS);
        public const string StrImportFile = nameof(StrImportFile);
        public const string StrImportScheme = nameof(StrImportScheme);
        public const string StrMsgsomething = nameof(StrMsgsomething);
        public const string StrNoFileSelect = nameof(StrNoFileSelect);
        public const string StrPASS = nameof(StrPASS);
        public const string StrQueryResult = nameof(StrQueryResult);
        public const string StrReportError = nameof(StrReportError);
        public const string StrSSF = nameof(StrSSF);
        public const string StrSelectseries = nameof(StrSelectseries);
        /// <summary>
        /// StrSoucePath1 through StrSoucePath4 are four separate keys, and each value carries its
        /// suffix digit, for example "StrSoucePath3".
        /// </summary>
        public const string StrSoucePath1 = nameof(StrSoucePath1);
        public const string StrSoucePath2 = nameof(StrSoucePath2);
        public const string StrSoucePath3 = nameof(StrSoucePath3);
        public const string StrSoucePath4 = nameof(StrSoucePath4);
        public const string StrSourceFilter = nameof(StrSourceFilter);
        public const string StrSystem = nameof(StrSystem);
        public const string StrTableName = nameof(StrTableName);
        public const string StrTempFolFormat = nameof(StrTempFolFormat);
    }

    /// <summary>Texts of BankStatement; their values are not in the source.</summary>
    public static class ImportToolsResources
    {
        /// <summary>
        /// ImportToolsResources has one member, FileImportOK, whose value is "FileImportOK".
        /// </summary>
        public const string FileImportOK = nameof(FileImportOK);
    }

    /// <summary>Row states of ImportBillFile; their values are not in the source.</summary>
    public static class BillMessageStatus
    {
        /// <summary>
        /// BillMessageStatus holds three row-state strings. Since each value is its identifier, a
        /// state of "ReadyForImport" compares equal to BillMessageStatus.ReadyForImport under
        /// ordinary string equality.
        /// </summary>
        public const string NotSelected = nameof(NotSelected);
        public const string PartyCodeIsMissing = nameof(PartyCodeIsMissing);
        public const string ReadyForImport = nameof(ReadyForImport);
    }

    /// <summary>Setting keys of AllImport; their values are not in the source.</summary>
    public static class ApplicationSettingConstants
    {
        /// <summary>
        /// The key string is exactly "IS_CONNECTION_SECURED", case included.
        /// </summary>
        public const string IS_CONNECTION_SECURED = nameof(IS_CONNECTION_SECURED);
    }

    /// <summary>Setting keys of InstructionsEasiestOnline; their values are not in the source.</summary>
    public static class SETTINGS
    {
        /// <summary>
        /// SETTINGS has one key, DECRYPT_FILES_ON_UPLOAD, whose value is the same text. As a const,
        /// it is fixed at compile time in every caller that uses it.
        /// </summary>
        public const string DECRYPT_FILES_ON_UPLOAD = nameof(DECRYPT_FILES_ON_UPLOAD);
    }
}
