/*
 * Defines a two-member enum whose members take the values 0 and 1 in declaration order.
 */
namespace BelmeRa.Model
{
    public enum RefWindowType
    {
        CheckPendingApprovalPledge,
        ViewPendingApprovalPledge
    }
}
