namespace BelmeRa.Model
{
    /// <summary>
    /// Window-type keys that PledgeVerifyUnverify passes and compares as strings; the text behind
    /// them is not in the source, so each is its own name.
    /// </summary>
    public static class AEWindowType
    {
        public const string CHK_PENDING_PLEDGE = nameof(CHK_PENDING_PLEDGE);
        public const string CHK_PENDING_PLEDGE_CHECK = nameof(CHK_PENDING_PLEDGE_CHECK);
        public const string PLEDGE = nameof(PLEDGE);
        public const string PLEDGE_APPROVAL = nameof(PLEDGE_APPROVAL);
        public const string PLEDGE_AUTHORIZE = nameof(PLEDGE_AUTHORIZE);
        public const string PLEDGE_ENTRY = nameof(PLEDGE_ENTRY);
        public const string PLEDGE_ENTRY_VERIFY = nameof(PLEDGE_ENTRY_VERIFY);
        public const string PLEDGE_UN_VERIFY = nameof(PLEDGE_UN_VERIFY);
        public const string PLEDGE_VERIFY = nameof(PLEDGE_VERIFY);
    }
}
