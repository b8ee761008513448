/*
 * Gathers the fixed keys and texts that screens, reports and helpers read, in one static class
 * with three nested static classes for file path, format and status-message keys. Most string
 * members are defined with nameof, so each value is exactly its own identifier. A few hold literal
 * letters, separators or report titles instead, and four are integer indexes. Every member is a
 * compile-time const, so its value is copied into each caller when that caller is built, and no
 * state or call order is involved. Renaming a nameof member changes the text callers send and
 * compare.
 */
namespace BelmeRa.Model
{
    /// <summary>
    /// Fixed texts the screens and helpers use. The texts themselves are not in the source: each
    /// member returns a key of its own form (its name), except where the name says the value
    /// (YES/NO are the flag letters, BACKSLASH joins a folder and a file name).
    /// </summary>
    public static class Constants
    {
        // Keys that the Masters screens (client holders, query finder, instruction book, DIS verification) use.
        public const string ACCOUNTCATEGORY = nameof(ACCOUNTCATEGORY);
        public const string ACTWARDDISTRICTCODE = nameof(ACTWARDDISTRICTCODE);
        /// <summary>
        /// ADD, EDIT, DELETE, CLONE and QUIT hold the texts "ADD", "EDIT", "DELETE", "CLONE" and
        /// "QUIT". String equality in C# is ordinal and case-sensitive, so a text such as "Add"
        /// from elsewhere would not match.
        /// </summary>
        public const string ADD = nameof(ADD);
        public const string BRANCH = nameof(BRANCH);
        public const string CLIENT = nameof(CLIENT);
        public const string CLIENTBIRTHDATE = nameof(CLIENTBIRTHDATE);
        public const string CLIENTINADDRESSUPDATEFORXDAYS = nameof(CLIENTINADDRESSUPDATEFORXDAYS);
        public const string CLIENTINMOBILENOUPDATEFORXDAYS = nameof(CLIENTINMOBILENOUPDATEFORXDAYS);
        /// <summary>
        /// The value keeps the name's exact casing, including the lower-case x, so a lookup by this
        /// text must use the same case.
        /// </summary>
        public const string CLIENTINNIDGIVENINLASTxDAYS = nameof(CLIENTINNIDGIVENINLASTxDAYS);
        public const string CLIENTINPHONENOUPDATEFORXDAYS = nameof(CLIENTINPHONENOUPDATEFORXDAYS);
        public const string CLIENTNOOPERATIONLASTXDAYS = nameof(CLIENTNOOPERATIONLASTXDAYS);
        public const string CLONE = nameof(CLONE);
        public const string DELETE = nameof(DELETE);
        public const string DEMAT = nameof(DEMAT);
        public const string DPCODEOFGROUP = nameof(DPCODEOFGROUP);
        public const string DateFormatFrom = nameof(DateFormatFrom);
        public const string EDIT = nameof(EDIT);
        public const string EMPTYSTR = "";
        public const string FIRSTCONTACTBIRTHDATE = nameof(FIRSTCONTACTBIRTHDATE);
        public const string GROUPPERFORMANCELAST3DAYS = nameof(GROUPPERFORMANCELAST3DAYS);
        public const string INCREASEDDEPOSITSERVICE = nameof(INCREASEDDEPOSITSERVICE);
        public const string INDIA = nameof(INDIA);
        public const string INVESTMENTFOR = nameof(INVESTMENTFOR);
        public const string INVESTMENTFREQUENTLY = nameof(INVESTMENTFREQUENTLY);
        /// <summary>
        /// The trailing 1 and 2 are part of the names, so these two values differ only in their
        /// last character.
        /// </summary>
        public const string InfoAddressMapToInterInd1 = nameof(InfoAddressMapToInterInd1);
        public const string InfoAddressMapToInterInd2 = nameof(InfoAddressMapToInterInd2);
        public const string InfoDupliPincode = nameof(InfoDupliPincode);
        public const string InfoDupliPincodeOnSmileJunctionTable = nameof(InfoDupliPincodeOnSmileJunctionTable);
        public const string InfoDupliTenant = nameof(InfoDupliTenant);
        public const string LOSS = nameof(LOSS);
        public const string MAX_DATE = nameof(MAX_DATE);
        public const string MOBILENOOFYOURCHOICE = nameof(MOBILENOOFYOURCHOICE);
        public const string NEWACCOUNTALLOCATIONLASTXDAYS = nameof(NEWACCOUNTALLOCATIONLASTXDAYS);
        public const string NEWACCOUNTOPENEDFROM = nameof(NEWACCOUNTOPENEDFROM);
        public const string NONTAXABLE = nameof(NONTAXABLE);
        public const string NORMAL = nameof(NORMAL);
        public const string NoCountriesFound = nameof(NoCountriesFound);
        public const string NoPincodesFound = nameof(NoPincodesFound);
        public const string POA = nameof(POA);
        public const string PORTFOLIOHIGHESTEQUITYHOLDER = nameof(PORTFOLIOHIGHESTEQUITYHOLDER);
        public const string PORTFOLIOHIGHESTOTHERTHANEQUITYHOLDER = nameof(PORTFOLIOHIGHESTOTHERTHANEQUITYHOLDER);
        public const string PORTFOLIOSERVICE = nameof(PORTFOLIOSERVICE);
        public const string PanCardPattern = nameof(PanCardPattern);
        public const string QUERYFINDER = nameof(QUERYFINDER);
        public const string QUIT = nameof(QUIT);
        public const string SIGNATUREUPDATE = nameof(SIGNATUREUPDATE);
        public const string TAXABLE = nameof(TAXABLE);
        public const string TOTALPORTFOLIOVALUEISNOTZERO = nameof(TOTALPORTFOLIOVALUEISNOTZERO);
        public const string TOTALPORTFOLIOVALUEISZERO = nameof(TOTALPORTFOLIOVALUEISZERO);
        /// <summary>
        /// Constants.TimeFormat and DefaultValue.TimeFormat are separate members with the same
        /// value, "TimeFormat", so comparing one with the other gives true.
        /// </summary>
        public const string TimeFormat = nameof(TimeFormat);
        /// <summary>
        /// TxtGrid05Pincode holds the text "TxtGrid05Pincode". The 03 and 05 keep their leading
        /// zero in the value, so "TxtGrid3Country" would not match.
        /// </summary>
        public const string TxtGrid03Country = nameof(TxtGrid03Country);
        public const string TxtGrid03Pincode = nameof(TxtGrid03Pincode);
        public const string TxtGrid05Country = nameof(TxtGrid05Country);
        public const string TxtGrid05Pincode = nameof(TxtGrid05Pincode);
        public const string UploadHandlerReports = nameof(UploadHandlerReports);
        public const string ValidateFifthHolderPincode = nameof(ValidateFifthHolderPincode);
        public const string ValidateFourthHolderCountry = nameof(ValidateFourthHolderCountry);
        public const string ValidateFourthHolderPincode1 = nameof(ValidateFourthHolderPincode1);
        /// <summary>
        /// All three index constants equal 0, the first position of a zero-based array or list.
        /// Code using any one of them reads the same slot.
        /// </summary>
        public const int CLIENTINDEX = 0;
        public const int FIRMNUMBERINDEX = 0;
        public const int STRDPNAMEINDEX = 0;

        // Action and group keys of AuthorisedSignatory (client modification); INDEX0 is the first slot.
        public const string CHECKED = nameof(CHECKED);
        public const string UNCHECKED = nameof(UNCHECKED);
        public const string GRIDVIEW = nameof(GRIDVIEW);
        /// <summary>
        /// INDEX0 also equals 0, the same value as CLIENTINDEX and the other indexes above.
        /// </summary>
        public const int INDEX0 = 0;
        // Report types that MailMergeViewer is opened with: the three whose callers pass a literal
        // carry that literal, the others their own name.
        public const string RTA_PENDING_REPORT = "RTA Pending Report";
        /// <summary>
        /// These three literals differ from their member names. RPT_WELCOMELETTER is
        /// "Welcome_Letter", not "RPT_WELCOMELETTER", so code matching a report type must use the
        /// constant rather than the name text.
        /// </summary>
        public const string RPT_ACCOUNTOPENINGANDWELCOMELETTERS = "Account_Opening_Confirmation_Letter";
        public const string RPT_WELCOMELETTER = "Welcome_Letter";
        /// <summary>
        /// From here on the report types hold their own names, for example "RTA_DEMAT_REJ_LETTER".
        /// </summary>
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
        /// <summary>
        /// YES equals Constant.CharYes, both "Y", and NO is "N". Each is one upper-case letter, so
        /// a flag of "y" would not compare equal.
        /// </summary>
        public const string YES = "Y";
        public const string NO = "N";
        /// <summary>
        /// The C# escape "\\" yields a single backslash character, so "Reports" + BACKSLASH +
        /// "a.pdf" gives Reports\a.pdf. A folder text that already ends in a backslash would give
        /// two in a row.
        /// </summary>
        public const string BACKSLASH = "\\";
        /// <summary>
        /// A single horizontal tab character.
        /// </summary>
        public const string vbTab = "\t";
        public const string INACTIVE = nameof(INACTIVE);
        public const string INACTIVECLIENTS = nameof(INACTIVECLIENTS);
        public const string CLIENTNOTAIL = nameof(CLIENTNOTAIL);
        public const string IS_FILE_PATH_FOR_EXP = nameof(IS_FILE_PATH_FOR_EXP);
        public const string EXP_COLON_SCRIPT = nameof(EXP_COLON_SCRIPT);
        public const string FILE_EXCEL_BINDING_PATH = nameof(FILE_EXCEL_BINDING_PATH);
        public const string FILE_HAS_BEEN_DOWNLOADED_SUCCESSFULLY = nameof(FILE_HAS_BEEN_DOWNLOADED_SUCCESSFULLY);
        /// <summary>
        /// Like the other path keys here, LOCAL_PATH holds the key "LOCAL_PATH" rather than a
        /// folder location.
        /// </summary>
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
        /// <summary>
        /// DATE_FORMAT_DDMMMYY, DDMMMyyyy and DATEFORMAT_DDMMMYYYY are three distinct values,
        /// because each one is its own name. Choosing between them picks a different key text.
        /// </summary>
        public const string DATE_FORMAT_DDMMMYY = nameof(DATE_FORMAT_DDMMMYY);
        public const string ACTIVE = nameof(ACTIVE);
        public const string APIISSUEAPPROVAL = nameof(APIISSUEAPPROVAL);
        public const string APPROVE_INST = nameof(APPROVE_INST);
        public const string AccountNotExists = nameof(AccountNotExists);
        public const string DORMANTCHECKER = nameof(DORMANTCHECKER);
        public const string DRNISSUEAPPROVAL = nameof(DRNISSUEAPPROVAL);
        /// <summary>
        /// Unlike its nameof neighbours, this value contains spaces, so it equals only that exact
        /// text and never the member name.
        /// </summary>
        public const string INSTRUCTION_PENDING_FORM = "Pending to Upload"; // the user state InstructionVerify's completion compares
        /// <summary>
        /// NULL is the four-letter text "NULL", not a null reference, so
        /// string.IsNullOrEmpty(Constants.NULL) is false.
        /// </summary>
        public const string NULL = nameof(NULL);
        public const string RE_VERIFY = nameof(RE_VERIFY);
        public const string SELECT = nameof(SELECT);
        // Report parameter names, folder names and formats that the report classes read.
        public const string ADDCOMA = nameof(ADDCOMA);
        public const string COMPANY_FIRM_NAME = nameof(COMPANY_FIRM_NAME);
        /// <summary>
        /// CONST_3 holds the text "CONST_3", not the number 3.
        /// </summary>
        public const string CONST_3 = nameof(CONST_3);
        public const string CUSTOM_ERROR_STRING = nameof(CUSTOM_ERROR_STRING);
        public const string DDMMMyyyy = nameof(DDMMMyyyy);
        public const string DETAILS = nameof(DETAILS);
        public const string EMAIL_ATTACHMENT_FILENAME = nameof(EMAIL_ATTACHMENT_FILENAME);
        public const string FOURFIVENAME = nameof(FOURFIVENAME);
        /// <summary>
        /// Inside a nested class, nameof gives only the simple member name.
        /// Constants.FilePath.LI_REPORT_LAYOUTLIST is "LI_REPORT_LAYOUTLIST", with no class names
        /// in front.
        /// </summary>
        public static class FilePath
        {
            public const string LI_REPORT_LAYOUTLIST = nameof(LI_REPORT_LAYOUTLIST);
        }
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
        // Keys of the MIS report and file comparison screens (rest).
        public const string ALLEXCHANGE = nameof(ALLEXCHANGE);
        public const string BENEEXCHANGE = nameof(BENEEXCHANGE);
        public const string DATEFORMAT_DDMMMYYYY = nameof(DATEFORMAT_DDMMMYYYY);
        public const string DP57 = nameof(DP57);
        public const string DP5Title = nameof(DP5Title);
        public const string EXCHBENE = nameof(EXCHBENE);
        public const string FILE_SELECT_PATH = nameof(FILE_SELECT_PATH);
        public const string IMPORT_INVALID_FILE = nameof(IMPORT_INVALID_FILE);
        public const string Imp_File_Saved_Information = nameof(Imp_File_Saved_Information);
        public const string NSDL = nameof(NSDL);
        public const string PRINT_PREVIEW = nameof(PRINT_PREVIEW);
        public const string RPT_TRANSACTION_BREAKUP = nameof(RPT_TRANSACTION_BREAKUP);
        public const string SCREEN = nameof(SCREEN);
        public const string SYS_DATETIME_FORMAT = nameof(SYS_DATETIME_FORMAT);

        // Keys that AccountSubGroup (the group of its entry controls) and MailingLabels (the process name of its report) use.
        public const string ActivateWhenAnyOfTheChildStateChanges = nameof(ActivateWhenAnyOfTheChildStateChanges);
        public const string GENERATEREPORT = nameof(GENERATEREPORT);


        /// <summary>
        /// Constants.Format.Date is "Date". The nested class only groups the name, so it holds the
        /// same text as any other nameof(Date).
        /// </summary>
        public static class Format
        {
            public const string Date = nameof(Date);
        }

        public static class StatusMessage
        {
            /// <summary>
            /// StatusMessage.ReportFound holds "ReportFound", with no "StatusMessage" prefix.
            /// </summary>
            public const string ReportFound = nameof(ReportFound);
        }
    }
}
