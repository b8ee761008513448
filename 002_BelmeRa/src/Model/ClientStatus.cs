/*
 * Two client states: Demat2FAModification is 0 and OBH_MINOR is 1.
 */
namespace BelmeRa.Model
{
    public enum ClientStatus
    {
        Demat2FAModification,
        OBH_MINOR
    }
}
