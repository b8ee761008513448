/*
 * Defines two states with implicit values Approved = 0 and New = 1, so an uninitialized field of
 * this enum reads as Approved, not New.
 */
namespace BelmeRa.Model
{
    public enum ApplicationModifyRequestStatus
    {
        Approved,
        New
    }
}
