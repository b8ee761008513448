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
        /// The stored code of each status, read from the string table under the numbers that the
        /// first nominee's handler writes for the same three cases (NomineeDetails.EditorHandlers.cs).
        /// </summary>
        public static string GetStringValue(this BelmeRa.Enumeration.GuardianStatus vValue)
        {
            switch (vValue)
            {
                case BelmeRa.Enumeration.GuardianStatus.New:
                    return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                case BelmeRa.Enumeration.GuardianStatus.Verified:
                    return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23414);
                default:
                    return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8476);
            }
        }
    }
}
