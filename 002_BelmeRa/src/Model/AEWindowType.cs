namespace BelmeRa.Model
{
    public enum AEWindowType
    {
        CHK_PENDING_PLEDGE,
        CHK_PENDING_PLEDGE_CHECK,
        PLEDGE,
        PLEDGE_APPROVAL,
        PLEDGE_AUTHORIZE,
        PLEDGE_ENTRY,
        PLEDGE_ENTRY_VERIFY,
        PLEDGE_UN_VERIFY,
        PLEDGE_VERIFY
    }
}
