namespace BelmeRa.Enumeration
{
    /// <summary>
    /// Status of a nominee's guardian (Masters/ClientModify/NomineeDetails): New while a minor
    /// nominee has no guardian name, Verified once it has one, NA for an adult nominee.
    /// </summary>
    public enum GuardianStatus
    {
        New,
        Verified,
        NA
    }
}

namespace BelmeRa
{
    public static class EnumerationExtensions
    {
        /// <summary>
        /// The stored code of each status is not in the source, so the value stands under its own
        /// name.
        /// </summary>
        public static string GetStringValue(this BelmeRa.Enumeration.GuardianStatus vValue)
        {
            return vValue.ToString();
        }
    }
}
