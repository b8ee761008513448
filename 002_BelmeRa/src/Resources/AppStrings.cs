// The program's string resources are not in the source. These declarations only stand for them:
// each member returns its own name as its key, never the text behind it.
namespace BelmeRa.Resources
{
    /// <summary>
    /// Both members hand back the key they receive, so text and key are one and the same string.
    /// Neither keeps state, so they can be called in any order and any number of times.
    /// </summary>
    public static class AppStrings
    {
        /// <summary>
        /// R("FILTER") gives "FILTER". Null in gives null out, and no check is made that the key is
        /// one declared anywhere in the document.
        /// </summary>
        public static string R(string key)
        {
            return key;
        }

        /// <summary>
        /// Declared with this, so it can be called as key.GetText(). An extension call is compiled
        /// as a static call, so calling it on a null string reference does not throw and simply
        /// returns null.
        /// </summary>
        public static string GetText(this string key)
        {
            return key;
        }
    }

    /// <summary>
    /// Mixes two numeric accessors with many named constants. The numeric ones return "#"-prefixed
    /// keys, and every constant holds an identifier, which cannot contain "#". So a constant never
    /// equals a key built from a number.
    /// </summary>
    public static class Messages
    {
        // Another form of the string table's accessor (see A.cs).
        public static string GetMessageBykey(int n)
        {
            // Despite the word key in its name, it takes an int and forwards it, so
            // GetMessageBykey(5) returns "#5". The string constants below cannot be passed to it.
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }

        /// <summary>
        /// These values are "_12306_" and "_25045_" with their underscores, not "#"-prefixed keys.
        /// So _12306_ is not equal to what GetMessageBykey(12306) returns.
        /// </summary>
        public const string _12306_ = nameof(_12306_);
        public const string _25045_ = nameof(_25045_);
        /// <summary>
        /// The mixed case in APP_VERSION_WITH_DCode is part of the value, so the key must be
        /// matched with that exact casing.
        /// </summary>
        public const string APP_VERSION_WITH_DCode = nameof(APP_VERSION_WITH_DCode);
        public const string Blank_Reason_Reject = nameof(Blank_Reason_Reject);
        public const string BRANCHT_MODIFICATION = nameof(BRANCHT_MODIFICATION);
        public const string CDSL = nameof(CDSL);
        public const string CIN_ = nameof(CIN_);
        public const string CITYPINSTATE = nameof(CITYPINSTATE);
        public const string CLIENT_MODIFICATION_OPEN_CLOSE = nameof(CLIENT_MODIFICATION_OPEN_CLOSE);
        public const string CLIENT_OPEN_CLOSE_DAILY = nameof(CLIENT_OPEN_CLOSE_DAILY);
        public const string COLWIDTH = nameof(COLWIDTH);
        public const string CONTNEXTPAGE = nameof(CONTNEXTPAGE);
        public const string DeletedFromYourAccount = nameof(DeletedFromYourAccount);
        public const string DeletedRematRejectionLetter = nameof(DeletedRematRejectionLetter);
        /// <summary>
        /// DescriptionSpace holds the text "DescriptionSpace" and no space character. A caller that
        /// splits or joins on its value uses those letters.
        /// </summary>
        public const string DescriptionSpace = nameof(DescriptionSpace);
        public const string Display_DateMask = nameof(Display_DateMask);
        public const string EMAILLBL = nameof(EMAILLBL);
        /// <summary>
        /// EmptyString holds "EmptyString", which is eleven characters long. A test such as
        /// string.IsNullOrEmpty on its value is false, and it does not equal string.Empty.
        /// </summary>
        public const string EmptyString = nameof(EmptyString);
        public const string FAX = nameof(FAX);
        /// <summary>
        /// FormatSingleSpace, LINEBREAK and LetterSpace likewise hold their own names and no
        /// whitespace or line break characters.
        /// </summary>
        public const string FormatSingleSpace = nameof(FormatSingleSpace);
        public const string HOVER_OVER_GRID_FOR_OPEN_CLOSE = nameof(HOVER_OVER_GRID_FOR_OPEN_CLOSE);
        public const string INITDATE = nameof(INITDATE);
        public const string INTFormat = nameof(INTFormat);
        public const string Invalid_Reason_Reject = nameof(Invalid_Reason_Reject);
        public const string LBLCOUNTRY = nameof(LBLCOUNTRY);
        public const string LINEBREAK = nameof(LINEBREAK);
        public const string LINE_ = nameof(LINE_);
        public const string LetterSpace = nameof(LetterSpace);
        public const string MSG_ISN_STATUS = nameof(MSG_ISN_STATUS);
        public const string MSG_IS_NOT_MATCHED_WITH_CDSL = nameof(MSG_IS_NOT_MATCHED_WITH_CDSL);
        /// <summary>
        /// NO holds the two letters "NO" and is compared as an ordinary string, not as a boolean.
        /// </summary>
        public const string NO = nameof(NO);
        public const string NO_RECORD_FOUND = nameof(NO_RECORD_FOUND);
        public const string PANNo = nameof(PANNo);
        public const string RZCASH = nameof(RZCASH);
        public const string RZSEMI = nameof(RZSEMI);
        public const string ReletedRRFNo = nameof(ReletedRRFNo);
        public const string Request = nameof(Request);
        public const string SLIPSETTLEMENTLETTERTYPE = nameof(SLIPSETTLEMENTLETTERTYPE);
        public const string Select_Date = nameof(Select_Date);
        public const string Select_Reason_Reject = nameof(Select_Reason_Reject);
        /// <summary>
        /// StingFormatDate keeps that spelling in its value. A lookup written with the spelling
        /// "String" produces a different key.
        /// </summary>
        public const string StingFormatDate = nameof(StingFormatDate);
        public const string TEL = nameof(TEL);
        public const string Website = nameof(Website);
        public const string cdslReconcilationReport = nameof(cdslReconcilationReport);
        /// <summary>
        /// A second numeric forwarder with the same body as GetMessageBykey, so GetString(3) and
        /// GetMessageBykey(3) both return "#3". The two can replace each other.
        /// </summary>
        public static string GetString(int n)
        {
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }

        /// <summary>
        /// A second block of self-named constants in the same class. Their values follow the same
        /// rule as the first block, so the split into two blocks does not change any key.
        /// </summary>
        public const string AdvancedSearchSet = nameof(AdvancedSearchSet);
        public const string BoIdNotNull = nameof(BoIdNotNull);
        public const string BoidSelection = nameof(BoidSelection);
        public const string CLIENTID_REQUIRED = nameof(CLIENTID_REQUIRED);
        public const string CLIENTNAME_REQUIRED = nameof(CLIENTNAME_REQUIRED);
        public const string CLIENT_LIST_EMPTY = nameof(CLIENT_LIST_EMPTY);
        public const string CannotPledge = nameof(CannotPledge);
        public const string ClientNameNotNull = nameof(ClientNameNotNull);
        public const string DEMAT_REQ_INVALID = nameof(DEMAT_REQ_INVALID);
        public const string DEMAT_TO_INVALID = nameof(DEMAT_TO_INVALID);
        public const string INFO_GENERAL_SERVERINFO = nameof(INFO_GENERAL_SERVERINFO);
        public const string INFO_MARGINEREPLEDGE = nameof(INFO_MARGINEREPLEDGE);
        public const string INFO_MORE_PINCODE_PINCODE_SELECT = nameof(INFO_MORE_PINCODE_PINCODE_SELECT);
        public const string INFO_NO_PIN = nameof(INFO_NO_PIN);
        public const string INFO_NO_PINCODE_PINCODE = nameof(INFO_NO_PINCODE_PINCODE);
        public const string LabelMast = nameof(LabelMast);
        public const string MinBoids = nameof(MinBoids);
        public const string NoData = nameof(NoData);
        public const string NoDataFound = nameof(NoDataFound);
        public const string PRINTWARNING = nameof(PRINTWARNING);
        public const string PrintConfirm = nameof(PrintConfirm);
        public const string Qf_Avl_Qty = nameof(Qf_Avl_Qty);
        public const string RecordPoaTransaction = nameof(RecordPoaTransaction);
        public const string SELECTION_EMPTY = nameof(SELECTION_EMPTY);
        public const string TIMEOUT_MESSAGE = nameof(TIMEOUT_MESSAGE);
        public const string UDSCLIENTLIST_MESSAGE = nameof(UDSCLIENTLIST_MESSAGE);
        public const string UDS_CLIENT_EMPTY = nameof(UDS_CLIENT_EMPTY);
        public const string UdsSearchSet = nameof(UdsSearchSet);
        public const string WRONG_DATE_RANGE = nameof(WRONG_DATE_RANGE);
        public const string WrongSeqNo = nameof(WrongSeqNo);
        public const string cCommonDateFormat = nameof(cCommonDateFormat);
        public const string cCommonMessage0001 = nameof(cCommonMessage0001);
        public const string cCommonPaper = nameof(cCommonPaper);
        public const string cCommonValidNo = nameof(cCommonValidNo);
        /// <summary>
        /// The numbered setting keys skip numbers: 0002, 0005 and 0010 are declared, but 0003 is
        /// not. Referring to an undeclared number fails at compile time, because Messages is a
        /// static, non-partial class whose members are all here.
        /// </summary>
        public const string cMarginPledgeFileName = nameof(cMarginPledgeFileName);
        public const string cMarginPledgeSetting = nameof(cMarginPledgeSetting);
        public const string cMarginPledgeSetting0002 = nameof(cMarginPledgeSetting0002);
        public const string cMarginPledgeSetting0005 = nameof(cMarginPledgeSetting0005);
        public const string cMarginPledgeSetting0010 = nameof(cMarginPledgeSetting0010);
        public const string cMarginPledgeSetting0011 = nameof(cMarginPledgeSetting0011);
        public const string cMarginPledgeSetting0012 = nameof(cMarginPledgeSetting0012);
        public const string cMarginPledgeSetting0013 = nameof(cMarginPledgeSetting0013);
        public const string cMarginPledgeSetting0017 = nameof(cMarginPledgeSetting0017);
        public const string cMarginPledgeSetting0018 = nameof(cMarginPledgeSetting0018);
        public const string cMarginPledgeSetting0019 = nameof(cMarginPledgeSetting0019);
        public const string cMarginPledgeSetting0020 = nameof(cMarginPledgeSetting0020);
        public const string cMarginPledgeSetting0024 = nameof(cMarginPledgeSetting0024);
        public const string cMarginPledgeSetting0026 = nameof(cMarginPledgeSetting0026);
        public const string cMarginPledgeSetting0027 = nameof(cMarginPledgeSetting0027);
        public const string cMarginPledgeSetting0028 = nameof(cMarginPledgeSetting0028);
        public const string cMarginPledgeSetting0029 = nameof(cMarginPledgeSetting0029);
        public const string cMarginPledgeSetting0037 = nameof(cMarginPledgeSetting0037);
        public const string cMarginPledgeSetting0042 = nameof(cMarginPledgeSetting0042);
        public const string cMarginPledgeSetting0043 = nameof(cMarginPledgeSetting0043);
        public const string cMarginPledgeSetting0044 = nameof(cMarginPledgeSetting0044);
        public const string cMarginPledgeSetting0049 = nameof(cMarginPledgeSetting0049);
        public const string cMarginPledgeSetting0051 = nameof(cMarginPledgeSetting0051);
        public const string cMarginPledgeSetting0052 = nameof(cMarginPledgeSetting0052);
        /// <summary>
        /// The suffixes after cMarginPledgeSetting mix cases, such as CU, E, cea and ends. Each
        /// value keeps its exact casing, so two of these keys that differ only in case would still
        /// be separate strings.
        /// </summary>
        public const string cMarginPledgeSettingCU = nameof(cMarginPledgeSettingCU);
        public const string cMarginPledgeSettingConfirmation = nameof(cMarginPledgeSettingConfirmation);
        public const string cMarginPledgeSettingE = nameof(cMarginPledgeSettingE);
        public const string cMarginPledgeSettingExchange = nameof(cMarginPledgeSettingExchange);
        public const string cMarginPledgeSettingGetData = nameof(cMarginPledgeSettingGetData);
        public const string cMarginPledgeSettingInit = nameof(cMarginPledgeSettingInit);
        public const string cMarginPledgeSettingLogFolder = nameof(cMarginPledgeSettingLogFolder);
        public const string cMarginPledgeSettingLogName = nameof(cMarginPledgeSettingLogName);
        public const string cMarginPledgeSettingLogTag = nameof(cMarginPledgeSettingLogTag);
        public const string cMarginPledgeSettingSEQNO = nameof(cMarginPledgeSettingSEQNO);
        public const string cMarginPledgeSettingSRNO = nameof(cMarginPledgeSettingSRNO);
        public const string cMarginPledgeSettingSeqField = nameof(cMarginPledgeSettingSeqField);
        public const string cMarginPledgeSettingSerialNo = nameof(cMarginPledgeSettingSerialNo);
        public const string cMarginPledgeSettingUcc = nameof(cMarginPledgeSettingUcc);
        public const string cMarginPledgeSettingUploadCategory = nameof(cMarginPledgeSettingUploadCategory);
        public const string cMarginPledgeSettingcea = nameof(cMarginPledgeSettingcea);
        public const string cMarginPledgeSettingends = nameof(cMarginPledgeSettingends);
        public const string cMarginPledgeSettingfilename = nameof(cMarginPledgeSettingfilename);
        public const string cMarginPledgeSettingsegment = nameof(cMarginPledgeSettingsegment);
        public const string cMarginPledgeSettingsequenceNo = nameof(cMarginPledgeSettingsequenceNo);
        public const string cMarginPledgeTXT = nameof(cMarginPledgeTXT);
        public const string cPledgeSTAStatus = nameof(cPledgeSTAStatus);
        public const string cPledgeSubDate = nameof(cPledgeSubDate);
        public const string cReadOnlyGridName = nameof(cReadOnlyGridName);
        public const string cUccParamClientfilename = nameof(cUccParamClientfilename);
        /// <summary>
        /// The numbered cUccParamMessage keys also skip numbers; 0014 and 0019 are not declared
        /// here. Each suffix is text, so its leading zeros are part of the key.
        /// </summary>
        public const string cUccParamMessage0011 = nameof(cUccParamMessage0011);
        public const string cUccParamMessage0012 = nameof(cUccParamMessage0012);
        public const string cUccParamMessage0013 = nameof(cUccParamMessage0013);
        public const string cUccParamMessage0015 = nameof(cUccParamMessage0015);
        public const string cUccParamMessage0016 = nameof(cUccParamMessage0016);
        public const string cUccParamMessage0017 = nameof(cUccParamMessage0017);
        public const string cUccParamMessage0018 = nameof(cUccParamMessage0018);
        public const string cUccParamMessage0020 = nameof(cUccParamMessage0020);
        public const string cUccParamMessage0021 = nameof(cUccParamMessage0021);
        public const string cUccParamSegmentfilename = nameof(cUccParamSegmentfilename);
        public const string cUccParamclearinghouseidfilename = nameof(cUccParamclearinghouseidfilename);
        public const string cUccParamcurrencyminorfilename = nameof(cUccParamcurrencyminorfilename);
        /// <summary>
        /// cUccParamensitynoEfilename keeps that exact spelling as its value, and callers must use
        /// the same letters.
        /// </summary>
        public const string cUccParamensitynoEfilename = nameof(cUccParamensitynoEfilename);
        /// <summary>
        /// Because c_09099 is an identifier and not a number, its value keeps the leading zero and
        /// the underscore as "c_09099".
        /// </summary>
        public const string c_09099 = nameof(c_09099);
    }
}
