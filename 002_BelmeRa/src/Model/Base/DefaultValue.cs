using System;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>
    /// Values that new records and requests start from: today's date, the user who is logged in,
    /// the full BOID of a client number typed short, and the fixed texts of the import and margin
    /// pledge screens. Those texts are not in the source: each returns a key of its own form (its
    /// name). Screens also use an instance as the DataContext of a file import form.
    /// </summary>
    [DataContract]
    public class DefaultValue : ModelBase<DefaultValue>
    {
        /// <summary>The date new records start with: now (callers take .Date for the day).</summary>
        public static DateTime Date
        {
            get { return DateTime.Now; }
        }

        /// <summary>The login name of the user in session; set by the program when the user logs in.</summary>
        public static string CurrentUser { get; set; }

        /// <summary>The start of a date range before the user picks one: today.</summary>
        public static DateTime StartDate
        {
            get { return DateTime.Today; }
        }

        /// <summary>The end of a date range before the user picks one: today.</summary>
        public static DateTime EndDate
        {
            get { return DateTime.Today; }
        }

        /// <summary>The firm number requests start with; set by the program with the firm in session.</summary>
        public static int FirmNumber { get; set; }

        /// <summary>
        /// Expands a client number into a 16-digit BOID: a number of 16 digits is kept, a shorter one
        /// gets the company's 8-digit DP id in front of it, padded to 8 digits. Without a company
        /// or DP id the number is padded to 16 digits. Blank input gives an empty text.
        /// </summary>
        public static string ConvertToBOID(object vValue, CompanySC vCompanySC = null)
        {
            string value = Convert.ToString(vValue);
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;
            value = value.Trim();
            if (value.Length >= 16)
                return value;
            string dpId = vCompanySC == null ? null : Convert.ToString(vCompanySC.NDPID);
            if (string.IsNullOrEmpty(dpId) || dpId == "0")
                return value.PadLeft(16, '0');
            return dpId.PadLeft(8, '0') + value.PadLeft(8, '0');
        }

        /// <summary>
        /// Like ConvertToBOID, but a number that is not all digits is returned as typed.
        /// </summary>
        public static string ConvertToBOID2(object vValue, CompanySC vCompanySC = null)
        {
            string value = Convert.ToString(vValue);
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;
            foreach (char c in value.Trim())
                if (!char.IsDigit(c))
                    return value;
            return ConvertToBOID(value, vCompanySC);
        }

        public const string BAKMarginePledgeUnVerification = nameof(BAKMarginePledgeUnVerification);
        public const string BAKMarginePledgeUnVerificationVSEC = nameof(BAKMarginePledgeUnVerificationVSEC);
        public const string BAKMarginePledgeUnVerification_Files = nameof(BAKMarginePledgeUnVerification_Files);
        public const string BAKMarginePledgeVerification = nameof(BAKMarginePledgeVerification);
        public const string BAKMarginePledgeVerification_Files = nameof(BAKMarginePledgeVerification_Files);
        public const string BAKMarginePledgeWindowCode = nameof(BAKMarginePledgeWindowCode);
        public const string BatchDateFormat = nameof(BatchDateFormat);
        public const string BatchFilesUploadPath = nameof(BatchFilesUploadPath);
        public const string ButlerLogFileExtension = nameof(ButlerLogFileExtension);
        public const string ButlerLogFilePrefix = nameof(ButlerLogFilePrefix);
        public const string ChcekedFieldName = nameof(ChcekedFieldName);
        public const string DateFormat = nameof(DateFormat);
        public const string DownloadMarginePledgeLogFile = nameof(DownloadMarginePledgeLogFile);
        public const string EventDateTag = nameof(EventDateTag);
        public const string EventStartTag = nameof(EventStartTag);
        public const string EventTagValue = nameof(EventTagValue);
        public const string EventTimeTag = nameof(EventTimeTag);
        public const string ImportDate = nameof(ImportDate);
        public const string MarginePledgeFileType = nameof(MarginePledgeFileType);
        public const string MarginePledgeHandlerUri = nameof(MarginePledgeHandlerUri);
        public const string MarginePledgeLogFileNameFormat = nameof(MarginePledgeLogFileNameFormat);
        public const string MarginePledgeUnVerifyFileType = nameof(MarginePledgeUnVerifyFileType);
        public const string MarginePledgeUnVerifyUploadFileType = nameof(MarginePledgeUnVerifyUploadFileType);
        public const string MarginePledgeUnVerify_Upload_Files = nameof(MarginePledgeUnVerify_Upload_Files);
        public const string MarginePledgeUnVerify_Upload_Files_VSEC = nameof(MarginePledgeUnVerify_Upload_Files_VSEC);
        public const string MarginePledgeUpload = nameof(MarginePledgeUpload);
        public const string MarginePledgeUploadTitle = nameof(MarginePledgeUploadTitle);
        public const string MarginePledgeUploadVSEC = nameof(MarginePledgeUploadVSEC);
        public const string MarginePledgeUploadVSECTitle = nameof(MarginePledgeUploadVSECTitle);
        public const string MarginePledgeUpload_UnViewed = nameof(MarginePledgeUpload_UnViewed);
        public const string MarginePledgeUpload_UnViewed_VSEC = nameof(MarginePledgeUpload_UnViewed_VSEC);
        public const string MarginePledgeVerification = nameof(MarginePledgeVerification);
        public const string MarginePledgeVerifyFileType = nameof(MarginePledgeVerifyFileType);
        public const string MarginePlegeDataRowTemplateFileView = nameof(MarginePlegeDataRowTemplateFileView);
        public const string MarginePlegeVSECDataRowTemplateFileView = nameof(MarginePlegeVSECDataRowTemplateFileView);
        public const string NewFileName = nameof(NewFileName);
        public const string NoChargesSelected = nameof(NoChargesSelected);
        public const string TimeFormat = nameof(TimeFormat);
        public const string TransactionStatus_Pending = nameof(TransactionStatus_Pending);
        public const string TransactionStatus_View = nameof(TransactionStatus_View);
        public const string UnVerifyMarginePledge = nameof(UnVerifyMarginePledge);
        public const string UnVerifyMarginePledgeUpload = nameof(UnVerifyMarginePledgeUpload);
        public const string UnVerifyMarginePledgeUploadTitle = nameof(UnVerifyMarginePledgeUploadTitle);
        public const string UnVerifyMarginePledgeUploadVSEC = nameof(UnVerifyMarginePledgeUploadVSEC);
        public const string UnVerifyMarginePledgeUploadVSECTitle = nameof(UnVerifyMarginePledgeUploadVSECTitle);
        public const string UnVerifyMarginePledgeVSEC = nameof(UnVerifyMarginePledgeVSEC);
        public const string UnVerifyUploadColumnHeader = nameof(UnVerifyUploadColumnHeader);
        public const string UploadColumnHeader = nameof(UploadColumnHeader);
        public const string UploadMarginePledge_VerifyUnverify = nameof(UploadMarginePledge_VerifyUnverify);
        public const string UploadStatusView = nameof(UploadStatusView);
        public const string VSECImportDate = nameof(VSECImportDate);
        public const string VSECMarginePledgeUnVerification_Files = nameof(VSECMarginePledgeUnVerification_Files);
        public const string VSECMarginePledgeVerification = nameof(VSECMarginePledgeVerification);
        public const string VSECMarginePledgeVerification_Files = nameof(VSECMarginePledgeVerification_Files);
        public const string VSECMarginePledgeWindowCode = nameof(VSECMarginePledgeWindowCode);
        public const string VSECVerifiedDate = nameof(VSECVerifiedDate);
        public const string VerifiedDate = nameof(VerifiedDate);
        public const string VerifyMarginePledge = nameof(VerifyMarginePledge);
        public const string VerifyMarginePledgeVSEC = nameof(VerifyMarginePledgeVSEC);
        public const string YN_NO = nameof(YN_NO);
        public const string YN_Yes = nameof(YN_Yes);
    }
}
