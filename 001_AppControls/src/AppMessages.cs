// The program's message texts are not in the source. These members only stand for them:
// each returns its own name as its key, never the text behind it.
namespace AppControls
{
    /// <summary>
    /// Holds the message keys the screens pass to the message lookup as compile-time string
    /// constants, each equal to its own member name through nameof. Because they are const, every
    /// assembly that reads one copies the value into its own code when it compiles, so a changed
    /// key reaches another assembly only when that assembly is rebuilt.
    /// </summary>
    public static class AppMessages
    {
        /// <summary>
        /// Because each value is nameof of the member itself, ALL_CLIENT_CVALUE_MEMBER holds the
        /// text ALL_CLIENT_CVALUE_MEMBER, and no two members can share a key, since a second member
        /// with the same name does not compile.
        /// </summary>
        public const string ALL_CLIENT_CVALUE_MEMBER = nameof(ALL_CLIENT_CVALUE_MEMBER);
        public const string CLOSED_CLIENT_CVALUE_MEMBER = nameof(CLOSED_CLIENT_CVALUE_MEMBER);
        public const string CMB_CLIENT_ADVANCED = nameof(CMB_CLIENT_ADVANCED);
        public const string CMB_CLIENT_NORMAL = nameof(CMB_CLIENT_NORMAL);
        public const string CMB_CLIENT_OPTION_ONE = nameof(CMB_CLIENT_OPTION_ONE);
        public const string CMB_CLIENT_OPTION_THREE = nameof(CMB_CLIENT_OPTION_THREE);
        public const string CMB_CLIENT_OPTION_TWO = nameof(CMB_CLIENT_OPTION_TWO);
        public const string CMB_VALUATION_CLOSING_PRICE = nameof(CMB_VALUATION_CLOSING_PRICE);
        public const string CMB_VALUATION_HIGH_PRICE = nameof(CMB_VALUATION_HIGH_PRICE);
        public const string CMB_VALUATION_LAST_TRADE_PRICE = nameof(CMB_VALUATION_LAST_TRADE_PRICE);
        public const string DATA_NOT_FOUND = nameof(DATA_NOT_FOUND);
        /// <summary>
        /// Keys are case-sensitive as C# names are, so FILENAME_CLOSING_LETTER and a member spelled
        /// Filename_Closing_Letter would be two distinct members with two distinct keys.
        /// </summary>
        public const string FILENAME_ALL_TRANSACTION_HOLDING_REPORT = nameof(FILENAME_ALL_TRANSACTION_HOLDING_REPORT);
        public const string FILENAME_CLOSING_LETTER = nameof(FILENAME_CLOSING_LETTER);
        public const string FILENAME_EXCEPTIONAL_TRANSACTION_HOLDING_REPORT = nameof(FILENAME_EXCEPTIONAL_TRANSACTION_HOLDING_REPORT);
        public const string FILENAME_TRANSACTION_HOLDING_REPORT = nameof(FILENAME_TRANSACTION_HOLDING_REPORT);
        public const string HOLDING_LETTER_INTRODUCTORY_LETTER_SUBJECT = nameof(HOLDING_LETTER_INTRODUCTORY_LETTER_SUBJECT);
        public const string INFOMSG_REMOVE_UDSCLIENT = nameof(INFOMSG_REMOVE_UDSCLIENT);
        public const string LABEL_TRANS_FROM_DATE = nameof(LABEL_TRANS_FROM_DATE);
        public const string LETTER_MSG_ALL_TRANS_HOLD_SUBJECT = nameof(LETTER_MSG_ALL_TRANS_HOLD_SUBJECT);
        public const string LETTER_MSG_BRANCH_HOLD_SUBJECT = nameof(LETTER_MSG_BRANCH_HOLD_SUBJECT);
        public const string LETTER_MSG_CLOSING_LETTER = nameof(LETTER_MSG_CLOSING_LETTER);
        public const string LETTER_MSG_CORPORATE_HOLD_SUBJECT = nameof(LETTER_MSG_CORPORATE_HOLD_SUBJECT);
        public const string MessageConfIExcep = nameof(MessageConfIExcep);
        public const string MessageConfOExcep = nameof(MessageConfOExcep);
        public const string MessageErrDateRange = nameof(MessageErrDateRange);
        public const string MessageNoDemat = nameof(MessageNoDemat);
        public const string MessageSelectOption = nameof(MessageSelectOption);
        /// <summary>
        /// The key follows the member's spelling character for character, so renaming
        /// MgsClearSelectionForAdvancedUDS in any way also changes the key that every caller sends.
        /// </summary>
        public const string MgsClearSelectionForAdvancedUDS = nameof(MgsClearSelectionForAdvancedUDS);
        public const string MsgClearCriteriaForAdvancedUDS = nameof(MsgClearCriteriaForAdvancedUDS);
        public const string MsgMandatoryAdvancedUDSParam = nameof(MsgMandatoryAdvancedUDSParam);
        public const string MsgUCCessfullFileGeneratedPath = nameof(MsgUCCessfullFileGeneratedPath);
        public const string SEARCHING_UDS_DATA = nameof(SEARCHING_UDS_DATA);
        public const string StrDelete = nameof(StrDelete);
        public const string StrDematDelete = nameof(StrDematDelete);
        public const string StrDematGenerate = nameof(StrDematGenerate);
        public const string StrUpdate = nameof(StrUpdate);
        public const string TOCONFIRM_FILETOOPEN = nameof(TOCONFIRM_FILETOOPEN);
        public const string VALIDATION_CLIENT = nameof(VALIDATION_CLIENT);
        public const string VALIDATION_CLIENT_F2_HELP = nameof(VALIDATION_CLIENT_F2_HELP);
        public const string VALIDATION_CLIENT_LIST_EMPTY = nameof(VALIDATION_CLIENT_LIST_EMPTY);
        public const string VALIDATION_FROMTO_YEAR_PERIOD_INVALID = nameof(VALIDATION_FROMTO_YEAR_PERIOD_INVALID);
        public const string VALIDATION_RANGE_INVALID = nameof(VALIDATION_RANGE_INVALID);
        /// <summary>
        /// Chk_ExcelSaveSussesfully and the CommMsg_ keys keep their exact case and underscores in
        /// their values, just as the other naming styles here do.
        /// </summary>
        public const string Chk_ExcelSaveSussesfully = nameof(Chk_ExcelSaveSussesfully);
        public const string CommMsg_MsgRecordSaved = nameof(CommMsg_MsgRecordSaved);
        public const string CommMsg_MsgSaveExportFiles = nameof(CommMsg_MsgSaveExportFiles);
        /// <summary>
        /// The numbered keys are text, not numbers: MSG0002 yields "MSG0002" with its leading
        /// zeros, so MSG0002 and MSG2 would be different keys.
        /// </summary>
        public const string MSG0002 = nameof(MSG0002);
        public const string MSG0008 = nameof(MSG0008);
        public const string MSG0009 = nameof(MSG0009);
        public const string MSG0049 = nameof(MSG0049);
        public const string MSG0091 = nameof(MSG0091);
        public const string MSG0142 = nameof(MSG0142);
        public const string MSG0227 = nameof(MSG0227);
        public const string MSG0240 = nameof(MSG0240);
        public const string MSG0309 = nameof(MSG0309);
        public const string MSG0330 = nameof(MSG0330);
        public const string MSG0331 = nameof(MSG0331);
    }
}
