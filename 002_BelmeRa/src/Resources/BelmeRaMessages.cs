// The program's message texts and setting keys are not in the source. These members only stand
// for them: each returns its own name as its key (the setting keys are read under these names).
namespace BelmeRa
{
    public static class BelmeRaMessages
    {
        public const string CDOWNLOADPATH = nameof(CDOWNLOADPATH);
        public const string CDOWNLOADPATHD = nameof(CDOWNLOADPATHD);
        public const string CUploadPath = nameof(CUploadPath);
        public const string Card_Invalid_ParamMessage = nameof(Card_Invalid_ParamMessage);
        public const string File_Empty_Check = nameof(File_Empty_Check);
        public const string MoreThan999Clients = nameof(MoreThan999Clients);
        public const string NSFTPPORT = nameof(NSFTPPORT);
        public const string SFTPPATH = nameof(SFTPPATH);
        public const string Search_Cdsl_Holder_Validation = nameof(Search_Cdsl_Holder_Validation);
        public const string UdsClearingMemberFormat = nameof(UdsClearingMemberFormat);
    }
}
