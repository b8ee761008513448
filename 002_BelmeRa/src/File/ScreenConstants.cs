// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of these namespaces name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.File.Comparison
{
    /// <summary>Texts of CompareBill; their values are not in the source.</summary>
    public static class Text585
    {
        public const string CompareBill_FileType_Display1 = nameof(CompareBill_FileType_Display1);
        public const string CompareBill_FileType_Display10 = nameof(CompareBill_FileType_Display10);
        public const string CompareBill_FileType_Display11 = nameof(CompareBill_FileType_Display11);
        public const string CompareBill_FileType_Display12 = nameof(CompareBill_FileType_Display12);
        public const string CompareBill_FileType_Display2 = nameof(CompareBill_FileType_Display2);
        public const string CompareBill_FileType_Display3 = nameof(CompareBill_FileType_Display3);
        public const string CompareBill_FileType_Display4 = nameof(CompareBill_FileType_Display4);
        public const string CompareBill_FileType_Display5 = nameof(CompareBill_FileType_Display5);
        public const string CompareBill_FileType_Display6 = nameof(CompareBill_FileType_Display6);
        public const string CompareBill_FileType_Display7 = nameof(CompareBill_FileType_Display7);
        public const string CompareBill_FileType_Display8 = nameof(CompareBill_FileType_Display8);
        public const string CompareBill_FileType_Display9 = nameof(CompareBill_FileType_Display9);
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
        public const string CompareBill_FileType_Value10 = nameof(CompareBill_FileType_Value10);
        public const string CompareBill_FileType_Value11 = nameof(CompareBill_FileType_Value11);
        public const string CompareBill_FileType_Value12 = nameof(CompareBill_FileType_Value12);
        public const string CompareBill_FileType_Value2 = nameof(CompareBill_FileType_Value2);
        public const string CompareBill_FileType_Value3 = nameof(CompareBill_FileType_Value3);
        public const string CompareBill_FileType_Value4 = nameof(CompareBill_FileType_Value4);
        public const string CompareBill_FileType_Value5 = nameof(CompareBill_FileType_Value5);
        public const string CompareBill_FileType_Value6 = nameof(CompareBill_FileType_Value6);
        public const string CompareBill_FileType_Value7 = nameof(CompareBill_FileType_Value7);
        public const string CompareBill_FileType_Value8 = nameof(CompareBill_FileType_Value8);
        public const string CompareBill_FileType_Value9 = nameof(CompareBill_FileType_Value9);
        public const string CompareBill_File_Messages_Open_BaseControl_SetEnable_10_3353 = nameof(CompareBill_File_Messages_Open_BaseControl_SetEnable_10_3353);
        public const string CompareBill_File_Messages_Open_Data_comparison_between_file_and_cashier_140156 = nameof(CompareBill_File_Messages_Open_Data_comparison_between_file_and_cashier_140156);
        public const string CompareBill_File_Messages_Open_Files_compare_invoice_data_54289 = nameof(CompareBill_File_Messages_Open_Files_compare_invoice_data_54289);
        public const string CompareBill_File_Messages_Open_General_Bill_95141_x000d__x000a_E_Invoice_27467 = nameof(CompareBill_File_Messages_Open_General_Bill_95141_x000d__x000a_E_Invoice_27467);
        public const string CompareBill_File_Messages_Open_universal_Bill_E_InvoiceOption_5 = nameof(CompareBill_File_Messages_Open_universal_Bill_E_InvoiceOption_5);
    }
}

namespace BelmeRa.File.Import
{
    /// <summary>Texts of InstructionsEasiestOnline; their values are not in the source.</summary>
    public static class R
    {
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
        public const string InvalidTemplate = nameof(InvalidTemplate);
        public const string PleaseWait = nameof(PleaseWait);
        public const string UploadSuccess = nameof(UploadSuccess);
        public const string UploadingFile = nameof(UploadingFile);
    }

    /// <summary>Setting keys of Transactions; their values are not in the source.</summary>
    public static class AppConfig
    {
        public const string CURRENTLYEAROVERINHOUSETRANSFER = nameof(CURRENTLYEAROVERINHOUSETRANSFER);
        public const string ENACTCURRENTYEAROVERFDRINHOUSETRANSFER = nameof(ENACTCURRENTYEAROVERFDRINHOUSETRANSFER);
    }
}
