namespace BelmeRa.Model
{
    /// <summary>
    /// Fixed texts the screens and helpers use. The texts themselves are not in the source: each
    /// member returns a key of its own form (its name), except where the name says the value
    /// (YES/NO are the flag letters, BACKSLASH joins a folder and a file name).
    /// </summary>
    public static class Constants
    {
        // Action and group keys of AuthorisedSignatory (client modification); INDEX0 is the first slot.
        public const string CHECKED = nameof(CHECKED);
        public const string UNCHECKED = nameof(UNCHECKED);
        public const string GRIDVIEW = nameof(GRIDVIEW);
        public const int INDEX0 = 0;
        // Report types that MailMergeViewer is opened with: the three whose callers pass a literal
        // carry that literal, the others their own name.
        public const string RTA_PENDING_REPORT = "RTA Pending Report";
        public const string RPT_ACCOUNTOPENINGANDWELCOMELETTERS = "Account_Opening_Confirmation_Letter";
        public const string RPT_WELCOMELETTER = "Welcome_Letter";
        public const string RTA_DEMAT_REJ_LETTER = nameof(RTA_DEMAT_REJ_LETTER);
        public const string RTA_DEMAT_SETUP_LETTER = nameof(RTA_DEMAT_SETUP_LETTER);
        public const string RPT_CLIENTDEMATLETTERS = nameof(RPT_CLIENTDEMATLETTERS);
        public const string RPT_DEMATLETTERSFORCLIENT = nameof(RPT_DEMATLETTERSFORCLIENT);
        public const string RPT_RTA_REMAT_SETUP_AND_REJECTION_LETTER = nameof(RPT_RTA_REMAT_SETUP_AND_REJECTION_LETTER);
        public const string RTA_REMAT_SETUP_LETTER = nameof(RTA_REMAT_SETUP_LETTER);
        public const string RPT_CLIENT_REMAT_SETUP_AND_REJECTION_LETTER = nameof(RPT_CLIENT_REMAT_SETUP_AND_REJECTION_LETTER);
        public const string RPT_CLIENT_REMAT_LETTER = nameof(RPT_CLIENT_REMAT_LETTER);
        public const string RPT_PLEDGESETUPLETTER = nameof(RPT_PLEDGESETUPLETTER);
        public const string RPT_CLIENTMODFICATION = nameof(RPT_CLIENTMODFICATION);
        public const string RPT_INTERNALREJECTION = nameof(RPT_INTERNALREJECTION);
        public const string RPT_INTERNALREJECTIONLETTER = nameof(RPT_INTERNALREJECTIONLETTER);
        public const string RPT_CLIENTCLOSURELETTER = nameof(RPT_CLIENTCLOSURELETTER);
        public const string RPT_CLIENTMODIFICATIONREJECTION = nameof(RPT_CLIENTMODIFICATIONREJECTION);
        public const string RPT_DORMANT_CDSL_COMMON_DEBIT_DIS_CLOSE_NOTE_LETTER = nameof(RPT_DORMANT_CDSL_COMMON_DEBIT_DIS_CLOSE_NOTE_LETTER);
        public const string RPT_COMMONLETTER = nameof(RPT_COMMONLETTER);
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
        public const string CDSLClientDematOpeningHeader = nameof(CDSLClientDematOpeningHeader);
        public const string CDSLClientDematRejectionHeader = nameof(CDSLClientDematRejectionHeader);
        public const string ClearDataSet = nameof(ClearDataSet);
        public const string FIEIXREVANBOID = nameof(FIEIXREVANBOID);
        public const string FIEIXREVANNAME = nameof(FIEIXREVANNAME);
        public const string FIELDFULLFORM = nameof(FIELDFULLFORM);
        public const string FromClientFolioNo = nameof(FromClientFolioNo);
        public const string InvalidFeedingFrom = nameof(InvalidFeedingFrom);
        public const string InvalidFeedingTo = nameof(InvalidFeedingTo);
        public const string NoRecordFound = nameof(NoRecordFound);
        public const string Report = nameof(Report);
        public const string ACTIVE = nameof(ACTIVE);
        public const string APIISSUEAPPROVAL = nameof(APIISSUEAPPROVAL);
        public const string APPROVE_INST = nameof(APPROVE_INST);
        public const string AccountNotExists = nameof(AccountNotExists);
        public const string DORMANTCHECKER = nameof(DORMANTCHECKER);
        public const string DRNISSUEAPPROVAL = nameof(DRNISSUEAPPROVAL);
        public const string INSTRUCTION_PENDING_FORM = nameof(INSTRUCTION_PENDING_FORM);
        public const string NULL = nameof(NULL);
        public const string RE_VERIFY = nameof(RE_VERIFY);
        public const string SELECT = nameof(SELECT);
        // Report parameter names, folder names and formats that the report classes read.
        public const string ADDCOMA = nameof(ADDCOMA);
        public const string COMPANY_FIRM_NAME = nameof(COMPANY_FIRM_NAME);
        public const string CONST_3 = nameof(CONST_3);
        public const string CUSTOM_ERROR_STRING = nameof(CUSTOM_ERROR_STRING);
        public const string DDMMMyyyy = nameof(DDMMMyyyy);
        public const string DETAILS = nameof(DETAILS);
        public const string EMAIL_ATTACHMENT_FILENAME = nameof(EMAIL_ATTACHMENT_FILENAME);
        public const string FOURFIVENAME = nameof(FOURFIVENAME);
        public const string FilePath = nameof(FilePath);
        public const string INVOICE_NO = nameof(INVOICE_NO);
        public const string IS_FROM_BACK_DATE = nameof(IS_FROM_BACK_DATE);
        public const string IS_IMAGE_PARAMETER = nameof(IS_IMAGE_PARAMETER);
        public const string PDF_ENCRYPTION_TYPE = nameof(PDF_ENCRYPTION_TYPE);
        public const string PERIOD_WEEKSFROM = nameof(PERIOD_WEEKSFROM);
        public const string PageHeightParameter = nameof(PageHeightParameter);
        public const string PassbookValuePassVoucher = nameof(PassbookValuePassVoucher);
        public const string REPORT_PARAMETER = nameof(REPORT_PARAMETER);
        public const string REPORT_PDF_FOLDER_NAME = nameof(REPORT_PDF_FOLDER_NAME);
        public const string REPORT_PDF_FOLDER_PATH = nameof(REPORT_PDF_FOLDER_PATH);
        public const string RFM_EXPORTFILEPATH = nameof(RFM_EXPORTFILEPATH);
        public const string RPTHEADERUPDNHEIGHT = nameof(RPTHEADERUPDNHEIGHT);
        public const string RPTHOLDINGPTNPARAMSCOBJ = nameof(RPTHOLDINGPTNPARAMSCOBJ);
        public const string RPTNOTPRINTOFFICIALINFO = nameof(RPTNOTPRINTOFFICIALINFO);
        public const string RPTPARAM_GENERIC = nameof(RPTPARAM_GENERIC);
        public const string RPTPARAM_SHOWPAGENUMBER = nameof(RPTPARAM_SHOWPAGENUMBER);
        public const string RPTTYPE = nameof(RPTTYPE);
        public const string RPTTYPE_SETUP = nameof(RPTTYPE_SETUP);
        public const string ReportGenErr = nameof(ReportGenErr);
        public const string Reports_Default_SavePath = nameof(Reports_Default_SavePath);
        public const string SERVICE_TAX_CENTRAL_CGST = nameof(SERVICE_TAX_CENTRAL_CGST);
        public const string SERVICE_TAX_KERALA_CESS = nameof(SERVICE_TAX_KERALA_CESS);
        public const string ShortDateFormat = nameof(ShortDateFormat);
        public const string TAKE_NOTICE_PARAMETER = nameof(TAKE_NOTICE_PARAMETER);
        public const string Temp = nameof(Temp);
        public const string passBookValueParamter = nameof(passBookValueParamter);
    }
}
