/*
 * Enumerates holder statuses; its only member, Deleted, is 0, so default(HolderStatusType) is
 * Deleted.
 */
namespace BelmeRa.Model
{
    public enum HolderStatusType
    {
        Deleted
    }
}
