// The program's string resources are not in the source. These declarations only stand for them:
// each member returns its own name as its key, never the text behind it.
namespace BelmeRa.Resources
{
    public static class AppStrings
    {
        public static string R(string key)
        {
            return key;
        }

        public static string GetText(this string key)
        {
            return key;
        }
    }

    public static class Messages
    {
        // Another form of the string table's accessor (see A.cs).
        public static string GetMessageBykey(int n)
        {
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }

        public const string _12306_ = nameof(_12306_);
        public const string _25045_ = nameof(_25045_);
        public const string Blank_Reason_Reject = nameof(Blank_Reason_Reject);
        public const string CDSL = nameof(CDSL);
        public const string CIN_ = nameof(CIN_);
        public const string CITYPINSTATE = nameof(CITYPINSTATE);
        public const string COLWIDTH = nameof(COLWIDTH);
        public const string CONTNEXTPAGE = nameof(CONTNEXTPAGE);
        public const string DeletedFromYourAccount = nameof(DeletedFromYourAccount);
        public const string DeletedRematRejectionLetter = nameof(DeletedRematRejectionLetter);
        public const string DescriptionSpace = nameof(DescriptionSpace);
        public const string EMAILLBL = nameof(EMAILLBL);
        public const string EmptyString = nameof(EmptyString);
        public const string FAX = nameof(FAX);
        public const string FormatSingleSpace = nameof(FormatSingleSpace);
        public const string INITDATE = nameof(INITDATE);
        public const string INTFormat = nameof(INTFormat);
        public const string Invalid_Reason_Reject = nameof(Invalid_Reason_Reject);
        public const string LBLCOUNTRY = nameof(LBLCOUNTRY);
        public const string LINEBREAK = nameof(LINEBREAK);
        public const string LINE_ = nameof(LINE_);
        public const string LetterSpace = nameof(LetterSpace);
        public const string MSG_ISN_STATUS = nameof(MSG_ISN_STATUS);
        public const string MSG_IS_NOT_MATCHED_WITH_CDSL = nameof(MSG_IS_NOT_MATCHED_WITH_CDSL);
        public const string NO = nameof(NO);
        public const string PANNo = nameof(PANNo);
        public const string RZCASH = nameof(RZCASH);
        public const string RZSEMI = nameof(RZSEMI);
        public const string ReletedRRFNo = nameof(ReletedRRFNo);
        public const string Request = nameof(Request);
        public const string SLIPSETTLEMENTLETTERTYPE = nameof(SLIPSETTLEMENTLETTERTYPE);
        public const string Select_Date = nameof(Select_Date);
        public const string Select_Reason_Reject = nameof(Select_Reason_Reject);
        public const string StingFormatDate = nameof(StingFormatDate);
        public const string TEL = nameof(TEL);
        public const string Website = nameof(Website);
        public const string cdslReconcilationReport = nameof(cdslReconcilationReport);
    }
}
