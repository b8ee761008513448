namespace BelmeRa.Model
{
    /// <summary>
    /// Fixed texts the screens and helpers use. The texts themselves are not in the source: each
    /// member returns a key of its own form (its name), except where the name says the value
    /// (YES/NO are the flag letters, BACKSLASH joins a folder and a file name).
    /// </summary>
    public static class Constants
    {
        public const string YES = "Y";
        public const string NO = "N";
        public const string BACKSLASH = "\\";
        public const string vbTab = "\t";
        public const string INACTIVE = nameof(INACTIVE);
        public const string INACTIVECLIENTS = nameof(INACTIVECLIENTS);
        public const string CLIENTNOTAIL = nameof(CLIENTNOTAIL);
        public const string IS_FILE_PATH_FOR_EXP = nameof(IS_FILE_PATH_FOR_EXP);
        public const string EXP_COLON_SCRIPT = nameof(EXP_COLON_SCRIPT);
        public const string FILE_EXCEL_BINDING_PATH = nameof(FILE_EXCEL_BINDING_PATH);
        public const string FILE_HAS_BEEN_DOWNLOADED_SUCCESSFULLY = nameof(FILE_HAS_BEEN_DOWNLOADED_SUCCESSFULLY);
        public const string LOCAL_PATH = nameof(LOCAL_PATH);
        public const string OPEN_RESULT_IN_FILE_PATH = nameof(OPEN_RESULT_IN_FILE_PATH);
        public const string REMOTE_PATH = nameof(REMOTE_PATH);
        public const string SFTP_UPLOAD_PATH = nameof(SFTP_UPLOAD_PATH);
        // Printer control codes: the source does not hold them, so they are empty codes.
        public const string BOLD = "";
        public const string CONDENSEDON = "";
        public const string CONDENSEDOFF = "";
        public const string DATE_INCASE_NULL = nameof(DATE_INCASE_NULL);
        public const string CHK_UDS = nameof(CHK_UDS);
        public const string RPT_CLIENTREJECTION_LETTER = nameof(RPT_CLIENTREJECTION_LETTER);
        public const string RPT_CLIENTDESTAT_SETUP_AND_REJECTION_LETTER = nameof(RPT_CLIENTDESTAT_SETUP_AND_REJECTION_LETTER);
        public const string RPT_CLIENTREMAT_SETUP_AND_REJECTION_LETTER = nameof(RPT_CLIENTREMAT_SETUP_AND_REJECTION_LETTER);
        public const string PRINTFILE_FILTER = nameof(PRINTFILE_FILTER);
        public const string PRINTFILE_EXTENSION = nameof(PRINTFILE_EXTENSION);
        public const string ACTIVE = nameof(ACTIVE);
    }
}
