// The program's string table is not in the source. The holders below are the forms in which the
// PrintingLetters pieces read it: read by number they return the accessor's own key
// (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea), read by name they return
// the name as the key, never the text behind it. The CdslEnum values stand for printer control
// codes that the source does not hold; they take their type's default.
namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        internal static class AlertMessage
        {
            /// <summary>
            /// The long number is cast to int before the lookup.
            /// </summary>
            public static string MessageAlert(long n)
            {
                // Returns the accessor's own key for that number, as the opening note says, so the
                // message text is never printed.
                return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea((int)n);
            }
        }

        internal static class DPUruNet
        {
            /// <summary>
            /// Any caller that localises a text through this helper gets its key back.
            /// </summary>
            internal static class LocaleHelper
            {
                /// <summary>
                /// GetString("TEL") returns "TEL", and a null key comes back as null.
                /// </summary>
                public static string GetString(string key)
                {
                    return key;
                }
            }
        }

        internal static class PrintHelper
        {
            /// <summary>
            /// Same identity mapping as LocaleHelper, so letters built through either helper print
            /// the same keys.
            /// </summary>
            public static string GetString(string key)
            {
                return key;
            }
        }

        internal static class enResources
        {
            /// <summary>
            /// Each constant is defined with nameof, so its value is exactly its member name. For
            /// example, Messages.FAX is "FAX", and renaming a member changes the text it yields.
            /// </summary>
            internal static class Messages
            {
                /// <summary>
                /// The underscore is part of the name, so CIN_ yields "CIN_".
                /// </summary>
                public const string CDSL = nameof(CDSL);
                public const string CIN_ = nameof(CIN_);
                public const string CITYPINSTATE = nameof(CITYPINSTATE);
                public const string COLWIDTH = nameof(COLWIDTH);
                public const string CONTNEXTPAGE = nameof(CONTNEXTPAGE);
                public const string DeletedFromYourAccount = nameof(DeletedFromYourAccount);
                public const string DeletedRematRejectionLetter = nameof(DeletedRematRejectionLetter);
                public const string DescriptionSpace = nameof(DescriptionSpace);
                public const string EMAILLBL = nameof(EMAILLBL);
                /// <summary>
                /// EmptyString holds "EmptyString", so it is not an empty string, and code that
                /// tests it for emptiness sees text.
                /// </summary>
                public const string EmptyString = nameof(EmptyString);
                public const string FAX = nameof(FAX);
                public const string FormatSingleSpace = nameof(FormatSingleSpace);
                public const string INITDATE = nameof(INITDATE);
                public const string INTFormat = nameof(INTFormat);
                public const string LBLCOUNTRY = nameof(LBLCOUNTRY);
                /// <summary>
                /// LINEBREAK holds the word "LINEBREAK" and contains no newline character.
                /// </summary>
                public const string LINEBREAK = nameof(LINEBREAK);
                public const string LINE_ = nameof(LINE_);
                public const string LetterSpace = nameof(LetterSpace);
                public const string NO = nameof(NO);
                public const string PANNo = nameof(PANNo);
                public const string RZCASH = nameof(RZCASH);
                public const string RZSEMI = nameof(RZSEMI);
                public const string ReletedRRFNo = nameof(ReletedRRFNo);
                public const string Request = nameof(Request);
                public const string SLIPSETTLEMENTLETTERTYPE = nameof(SLIPSETTLEMENTLETTERTYPE);
                public const string StingFormatDate = nameof(StingFormatDate);
                public const string TEL = nameof(TEL);
                public const string Website = nameof(Website);
            }
        }

        /// <summary>
        /// Tabs is the word "Tabs" and contains no tab character.
        /// </summary>
        internal const string Tabs = nameof(Tabs);

        internal static class trn
        {
            /// <summary>
            /// The transaction type keys are the three member names themselves.
            /// </summary>
            public const string Trnrca = nameof(Trnrca);
            public const string Trnrcm = nameof(Trnrcm);
            public const string Trnrcr = nameof(Trnrcr);
        }

        internal static class AppConstant
        {
            /// <summary>
            /// CDateFormat1 is a name, not a date pattern.
            /// </summary>
            public const string CDateFormat1 = nameof(CDateFormat1);
        }

        internal static class PXConstants
        {
            /// <summary>
            /// Like CDateFormat1, DATE_FORMAT holds only its own name.
            /// </summary>
            public const string DATE_FORMAT = nameof(DATE_FORMAT);
        }

        internal static class CConstant
        {
            /// <summary>
            /// PlegdeList, Plegder and Unplegder keep the spelling of their names, because their
            /// values are those names.
            /// </summary>
            public const string PlegdeList = nameof(PlegdeList);
            public const string Plegder = nameof(Plegder);
            public const string Unplegder = nameof(Unplegder);
        }

        internal static class CommonConstants
        {
            /// <summary>
            /// The three list keys are the member names themselves.
            /// </summary>
            public const string cstrConfirmationOFDocList = nameof(cstrConfirmationOFDocList);
            public const string cstrPostDematRejLetterList = nameof(cstrPostDematRejLetterList);
            public const string cstrRTALetterSetupList = nameof(cstrRTALetterSetupList);
        }

        /// <summary>
        /// Each enum has a single member with value 0, so casting any of them to int gives 0.
        /// </summary>
        internal enum CdslEnum1 { CCLHeader }
        /// <summary>
        /// CdslEnum2 and CdslEnum9 both name their member P, but they are separate types and cannot
        /// be compared to each other without a cast.
        /// </summary>
        internal enum CdslEnum2 { P }
        internal enum CdslEnum3 { B }
        internal enum CdslEnum4 { M }
        internal enum CdslEnum8 { G }
        internal enum CdslEnum9 { P }
    }
}
