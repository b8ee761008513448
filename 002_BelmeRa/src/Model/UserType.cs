/*
 * UserType has one member, DP, equal to 0, so default(UserType) is DP.
 */
namespace BelmeRa.Model
{
    public enum UserType
    {
        DP
    }
}
