namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// Texts of the controls in this folder read as Message.Member. The string table is not in the
    /// source: each member returns its own name as its key, never the text behind it.
    /// </summary>
    internal static class Message
    {
        public const string All = nameof(All);
        public const string BranchNotvalid = nameof(BranchNotvalid);
        public const string ClientBoIdAlreadyExists = nameof(ClientBoIdAlreadyExists);
        public const string ClientExcelMaxLimit = nameof(ClientExcelMaxLimit);
        public const string ClientHasToBeAddedFirst = nameof(ClientHasToBeAddedFirst);
        public const string ClientMaxLimit = nameof(ClientMaxLimit);
        public const string ClientNotExists = nameof(ClientNotExists);
        public const string InfoNotExists = nameof(InfoNotExists);
        public const string ListClear = nameof(ListClear);
        public const string NoRecords = nameof(NoRecords);
        public const string OtherDetailsExists = nameof(OtherDetailsExists);
        public const string RTABoIdAlreadyExists = nameof(RTABoIdAlreadyExists);
        public const string RTANotExists = nameof(RTANotExists);
        public const string TBAll = nameof(TBAll);
    }
}
