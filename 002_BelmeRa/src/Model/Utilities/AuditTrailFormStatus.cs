/*
 * Initial is 0, so default(AuditTrailFormStatus) is Initial.
 */
namespace BelmeRa.Model.Utilities
{
    public enum AuditTrailFormStatus
    {
        /// <summary>
        /// Values follow declaration order: Initial 0, Previous 1, Refresh 2; reordering changes
        /// stored numbers.
        /// </summary>
        Initial,
        Previous,
        Refresh
    }
}
